using System;
using Csla;
using SmartAssembly.Attributes;

namespace SELTENIX.ERP.Mag.BO.Procedures
{
    /// <summary>
    /// Ostatnia cena zakupu towaru (dbo.hanPrOstatniaCenaZakupu): wejście - towar, dostawca i sposób pobierania cen;
    /// wyjście (parametry OUTPUT procedury) - ceny, rabat, waluta z kursem i jednostka z przelicznikiem.
    /// </summary>
    [Serializable]
    public partial class hanPrOstatniaCenaZakupu : CommandBase
    {
        public long? IdTowaru { get; set; }
        public long? IdDostawcy { get; set; }
        public int? SposobPobieraniaCen { get; set; }
        public decimal? CenaNetto { get; set; }
        public decimal? CenaBrutto { get; set; }
        public decimal? Rabat { get; set; }
        public int? IdWaluty { get; set; }
        public decimal? KursWaluty { get; set; }
        public int? IdJednostki { get; set; }
        public decimal? Przelicznik { get; set; }

        [DoNotObfuscate]
        protected override void DataPortal_Execute()
        {
            decimal? cenaNetto = CenaNetto, cenaBrutto = CenaBrutto, rabat = Rabat, kursWaluty = KursWaluty, przelicznik = Przelicznik;
            int? idWaluty = IdWaluty, idJednostki = IdJednostki;
            using (DAL.DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
                ctx.hanPrOstatniaCenaZakupu(IdTowaru, IdDostawcy, SposobPobieraniaCen, ref cenaNetto, ref cenaBrutto, ref rabat, ref idWaluty, ref kursWaluty, ref idJednostki, ref przelicznik);
            CenaNetto = cenaNetto;
            CenaBrutto = cenaBrutto;
            Rabat = rabat;
            IdWaluty = idWaluty;
            KursWaluty = kursWaluty;
            IdJednostki = idJednostki;
            Przelicznik = przelicznik;
        }
    }
}
