/*
 * Holds a flat row of two long ids, three code strings and a decimal Stan as plain properties. It
 * keeps copies of identifiers rather than references to Towar or Wariant objects, so it does not
 * change when those objects do.
 */
namespace SELTENIX.ERP.API.Server.Entities3
{
    public class StanWariantu
    {
        private long _IdTowaru;
        private string _IndeksTowaru;
        private long _IdWariantu;
        private string _KodWariantu;
        private string _KodKreskowy;
        /// <summary>
        /// Stan is a decimal, so fractional quantities such as 2.5 are kept exactly. It defaults to
        /// 0, which looks the same as a real zero quantity.
        /// </summary>
        private decimal _Stan;

        public long IdTowaru
        {
            get { return this._IdTowaru; }
            set { this._IdTowaru = value; }
        }
     
        public string IndeksTowaru
        {
            get { return this._IndeksTowaru; }
            set { this._IndeksTowaru = value; }
        }
      
        public long IdWariantu
        {
            get { return this._IdWariantu; }
            set { this._IdWariantu = value; }
        }
      
        public string KodWariantu
        {
            get { return this._KodWariantu; }
            set { this._KodWariantu = value; }
        }
      
        public string KodKreskowy
        {
            get { return this._KodKreskowy; }
            set { this._KodKreskowy = value; }
        }
      
        public decimal Stan
        {
            get { return this._Stan; }
            set { this._Stan = value; }
        }
    }
}
