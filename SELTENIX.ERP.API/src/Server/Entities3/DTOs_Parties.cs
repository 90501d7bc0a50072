/*
 * Declares four plain classes with public auto-properties. The first holds three Adres references
 * and several nullable ids, and the last two are simple id-and-name records. No class validates or
 * computes anything, so each property keeps whatever value is assigned to it.
 */
using System;
using SELTENIX.ERP.API.Server.Entities3;

namespace SELTENIX.ERP.API.Server.Entities3
{
    public class Kontrahent
    {
        public String NazwaKrotka { get; set; }
        public String Nazwa { get; set; }
        public String Nip { get; set; }
        public String Pesel { get; set; }
        public String Regon { get; set; }
        public int? IdGrupy { get; set; }
        public Int64? IdPlatnika { get; set; }
        /// <summary>
        /// The three address properties are separate references that default to null, and the same
        /// Adres instance may be assigned to more than one of them.
        /// </summary>
        public Adres AdresDoFaktury { get; set; }
        public Adres AdresKorespondecyjny { get; set; }
        public Adres AdresWysylkowy { get; set; }
        public int? IdTypuCeny { get; set; }
        public Decimal? DomyslnyRabat { get; set; }
        public String Uwagi { get; set; }
    }

    public class Adres
    {
        public String AdresatFirma { get; set; }
        public String AdresatOsoba { get; set; }
        public String UlicaLokal { get; set; }
        public String KodPocztowy { get; set; }
        public String Miejscowosc { get; set; }
        public String Wojewodztwo { get; set; }
        public String KodKraju { get; set; }
    }

    public class GrupaKontrahenta
    {
        public int IdGrupy { get; set; }
        public String Nazwa { get; set; }
        public String Opis { get; set; }
    }

    public class TabelaSystemowa
    {
        public int IdTabeli { get; set; }
        public String Nazwa { get; set; }
    }
}
