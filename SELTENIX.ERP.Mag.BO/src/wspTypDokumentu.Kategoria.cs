using System.Collections.Generic;

namespace SELTENIX.ERP.Mag.BO
{
    /// <summary>
    /// Category of a document type (wspTypDokumentu.KodKategorii): 0 an external document (issued to or
    /// received from a counterparty); the editors and lookups read 0 as the outgoing direction.
    /// </summary>
    public enum KategoriaTypuDokumentuEnum
    {
        Zewnetrzny = 0,
        /// <summary>Dokument sprzedaży (kategoria 0: jedyna z kierunkiem rozchodu).</summary>
        HandelSprzedaz = Zewnetrzny,
    }

    public partial class wspTypDokumentu
    {
        /// <summary>
        /// Kod kategorii typu dokumentu wczytanego do <see cref="Typy"/>; typ nieznany albo bez kodu: 0.
        /// </summary>
        public static KategoriaTypuDokumentuEnum GetKodKategorii(int? idTypuDokumentu)
        {
            wspTypDokumentu typ;
            if (idTypuDokumentu.HasValue && Typy.TryGetValue(idTypuDokumentu.Value, out typ))
                return (KategoriaTypuDokumentuEnum)(typ.KodKategorii ?? 0);
            return KategoriaTypuDokumentuEnum.Zewnetrzny;
        }
    }
}
