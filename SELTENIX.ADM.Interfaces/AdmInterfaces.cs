using System;
using System.Collections.Generic;

namespace SELTENIX.ADM.Interfaces
{
    /// <summary>
    /// Stored data of a tenant (podmiot): what a data row and the business object both give.
    /// </summary>
    public interface IadmPodmiotDal
    {
        Guid IdPodmiotu { get; }
        string Token { get; }
        DateTime? DataUtworzenia { get; }
        DateTime? DataOstatniejArchiwizacji { get; }
        byte? KodStatusu { get; }
        string NIP { get; }
        string Nazwa { get; }
        string NazwaBazyDanych { get; }
        string UlicaLokal { get; }
        string KodPocztowy { get; }
        string Miejscowosc { get; }
        DateTime? DataOstatniejAktualizacji { get; }
        string Produkt { get; }
        bool CzyDaneDemo { get; }
        bool ZgodaNaPrzetwarzanieDanych { get; }
    }

    /// <summary>
    /// A tenant with its contacts and its backup history.
    /// </summary>
    public interface IadmPodmiot
    {
        IList<IadmKontakt> admKontakts { get; set; }
        IList<IadmHistoriaArchiwizacji> HistoriaArchiwizacjis { get; set; }
    }

    /// <summary>
    /// A contact of a tenant.
    /// </summary>
    public interface IadmKontakt
    {
    }

    /// <summary>
    /// Stored data of one backup of a tenant's database.
    /// </summary>
    public interface IadmHistoriaArchiwizacjiDal
    {
        long Id { get; }
        Guid IdPodmiotu { get; }
        DateTime? Data { get; }
    }

    /// <summary>
    /// One backup of a tenant's database, linked to its tenant.
    /// </summary>
    public interface IadmHistoriaArchiwizacji
    {
        IadmPodmiot Podmiot { get; set; }
    }
}
