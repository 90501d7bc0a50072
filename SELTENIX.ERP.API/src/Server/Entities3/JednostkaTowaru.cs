/*
 * Holds two int ids and four bool flags for one entry of Towar.Jednostki, each a plain property
 * over a private field.
 */
namespace SELTENIX.ERP.API.Server.Entities3
{
    public class JednostkaTowaru
    {
        private int _IdJednostkiTowaru;
        private int _IdJednostkiPodstawowej;
        /// <summary>
        /// Each flag defaults to false. Neither this class nor Towar's array setter checks how many
        /// entries of one array set CzyPodstawowa, CzyDomyslnaSprzedazy or CzyDomyslnaZakupu, so
        /// zero or several can be true at once.
        /// </summary>
        private bool _CzyPodzielna;
        private bool _CzyPodstawowa;
        private bool _CzyDomyslnaSprzedazy;
        private bool _CzyDomyslnaZakupu;

        public int IdJednostkiTowaru
        {
            get { return this._IdJednostkiTowaru; }
            set { this._IdJednostkiTowaru = value; }
        }

        public int IdJednostkiPodstawowej
        {
            get { return this._IdJednostkiPodstawowej; }
            set { this._IdJednostkiPodstawowej = value; }
        }

        public bool CzyPodzielna
        {
            get { return this._CzyPodzielna; }
            set { this._CzyPodzielna = value; }
        }

        public bool CzyPodstawowa
        {
            get { return this._CzyPodstawowa; }
            set { this._CzyPodstawowa = value; }
        }

        public bool CzyDomyslnaSprzedazy
        {
            get { return this._CzyDomyslnaSprzedazy; }
            set { this._CzyDomyslnaSprzedazy = value; }
        }

        public bool CzyDomyslnaZakupu
        {
            get { return this._CzyDomyslnaZakupu; }
            set { this._CzyDomyslnaZakupu = value; }
        }
    }
}
