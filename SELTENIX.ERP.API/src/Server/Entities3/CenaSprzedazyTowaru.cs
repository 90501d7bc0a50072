/*
 * Pairs an int IdTypuCeny with two decimals, CenaNetto and CenaBrutto, that are set independently.
 * Nothing here computes one from the other, so they can disagree, and all three read 0 until set.
 */
namespace SELTENIX.ERP.API.Server.Entities3
{
    public class CenaSprzedazyTowaru
    {
        private int _IdTypuCeny;
        private decimal _CenaNetto;
        private decimal _CenaBrutto;

        public int IdTypuCeny
        {
            get { return this._IdTypuCeny; }
            set { this._IdTypuCeny = value; }
        }

        public decimal CenaNetto
        {
            get { return this._CenaNetto; }
            set { this._CenaNetto = value; }
        }

        public decimal CenaBrutto
        {
            get { return this._CenaBrutto; }
            set { this._CenaBrutto = value; }
        }
    }
}
