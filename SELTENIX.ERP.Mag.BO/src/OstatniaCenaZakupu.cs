namespace SELTENIX.ERP.Mag.BO
{
    /// <summary>
    /// The last purchase price of a product from a supplier, as the database's
    /// hanPrOstatniaCenaZakupu procedure finds it.
    /// </summary>
    public partial class OstatniaCenaZakupu
    {
        public decimal CenaNetto { get; private set; }
        public decimal CenaBrutto { get; private set; }

        /// <summary>
        /// Reads the price on the server, with a new Mag data context; no price found gives 0.
        /// </summary>
        public static OstatniaCenaZakupu PodajOstatniaCeneZakupuServer(long idTowaru, long idDostawcy)
        {
            decimal? cenaNetto = null, cenaBrutto = null, rabat = null, kursWaluty = null, przelicznik = null;
            int? idWaluty = null, idJednostki = null;
            using (DAL.DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
                ctx.hanPrOstatniaCenaZakupu(idTowaru, idDostawcy, null, ref cenaNetto, ref cenaBrutto, ref rabat, ref idWaluty, ref kursWaluty, ref idJednostki, ref przelicznik);
            return new OstatniaCenaZakupu { CenaNetto = cenaNetto ?? 0, CenaBrutto = cenaBrutto ?? 0 };
        }
    }
}
