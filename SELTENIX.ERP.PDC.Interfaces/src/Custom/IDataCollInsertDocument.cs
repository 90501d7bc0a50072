/*
 * Declares an asynchronous insert of a BuforDokument that reports through an AsyncHandler, plus
 * read-only ids and two boolean settings.
 */
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.PDC.Interfaces.Custom
{
    public interface IDataCollInsertDocument
    {
        void BeginInsertDataCollectorBuffer(
            BuforDokument bufor, AsyncHandler handler);

        long IdMagazynu { get; }
        bool CzyKontrolaStanowPrzyDodawaniu { get; }
        bool CzyPobieracOstatniaCeneZakupu { get; }
        int IdTypuCeny { get; }
        long IdKontrahenta { get; }
    }
}
