using System;

namespace SELTENIX.Core.Interfaces
{
    public partial class Adres
    {
        public string Wojewodztwo { get; set; }

        /// <summary>Kod pocztowy i miejscowość w jednym wierszu adresu (e.g. "00-950 Warszawa").</summary>
        public string KodPocztowyMiejscowosc
        {
            get { return ((KodPocztowy ?? "") + " " + (Miejscowosc ?? "")).Trim(); }
        }
    }

    public partial class DaneFirmy
    {
        /// <summary>Every company has an address, so its fields can be filled at once.</summary>
        public DaneFirmy()
        {
            AdresFirmy = new Adres();
        }

        public string Regon { get; set; }
        public string KRS { get; set; }
        public bool? CzyPodatnikUe { get; set; }
        public string NazwaOddzialuBanku { get; set; }
        public string Swift { get; set; }

        /// <summary>Header/footer templates with [..] placeholders, as stored for the location.</summary>
        public string NaglowekDokumentowSzablon { get; set; }
        public string StopkaDokumentowSzablon { get; set; }

        /// <summary>The location's logo image, null when it has none.</summary>
        [System.Xml.Serialization.XmlIgnore]
        public byte[] LogoBytes { get; set; }

        /// <summary>Reads the company data again (set by the module that owns them).</summary>
        [System.Xml.Serialization.XmlIgnore]
        public Action<AsyncHandler> BeginOdczytajFunc { get; set; }

        /// <summary>Saves the company data (set by the module that owns them).</summary>
        [System.Xml.Serialization.XmlIgnore]
        public Action<AsyncHandler> BeginZapiszFunc { get; set; }

        public void BeginOdczytaj(AsyncHandler finished)
        {
            BeginOdczytajFunc(finished);
        }
    }

    public static partial class Ops
    {
        /// <summary>Creates the company data object before it has been read (set by the warehouse module at init).</summary>
        public static Func<DaneFirmy> daneFirmyCreator;
    }
}
