/*
 * Declares two plain classes. One is a line with ids, names, decimal quantities and prices, plus
 * an array of SpecyfikacjaWariantow. The other is a small record with an id, a name, a flag and a
 * description. Nothing here ties the prices together, so CenaNetto, CenaBrutto and Rabat are kept
 * exactly as given.
 */
using SELTENIX.ERP.API.Server.Entities;
using System;
using SELTENIX.ERP.API.Server.Entities3;

namespace SELTENIX.ERP.API.Server.Entities3
{
    public class PozycjaDokumentuMagazynowego
    {
        public Int64 IdPozycji { get; set; }
        public Int64 IdTowaru { get; set; }
        public String Nazwa { get; set; }
        public String NazwaTowaru { get; set; }
        public String IndeksTowaru { get; set; }
        public Int64 IdJednostkiMiary { get; set; }
        public Int32 IdStawkiVat { get; set; }
        public Decimal Ilosc { get; set; }
        public Decimal IloscZarezerwowana { get; set; }
        public Decimal CenaNetto { get; set; }
        public Decimal CenaBrutto { get; set; }
        public Decimal Rabat { get; set; }
        public String Opis { get; set; }
        public SpecyfikacjaWariantow[] Warianty { get; set; }
    }

    public class DefinicjaSklepu
    {
        public Int32 IdSklepu { get; set; }
        public String Nazwa { get; set; }
        public Boolean CzyAktywna { get; set; }
        public String Opis { get; set; }
    }
}
