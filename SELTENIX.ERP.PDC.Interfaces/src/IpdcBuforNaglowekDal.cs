/*
 * Flat header fields: a read-only IdNaglowka, a settable Status, Numer and Data, and optional
 * DataDokumentu, IdKolektora, NazwaTerminala and IdUzytkownika.
 */
using System;

namespace SELTENIX.ERP.PDC.Interfaces
{
    public interface IpdcBuforNaglowekDal
    {
        long IdNaglowka { get; }
        int Status { get; set; }
        string Numer { get; set; }
        DateTime Data { get; set; }
        DateTime? DataDokumentu { get; set; }
        int? IdKolektora { get; set; }
        string NazwaTerminala { get; set; }
        int? IdUzytkownika { get; set; }
    }
}
