/*
 * Holds one element of Towar.Warianty: a long IdKodu, three code and name strings, a unit id with
 * its name, a bool CzyCenaIndywidualna, and its own price and parameter arrays, all as plain
 * properties.
 */
namespace SELTENIX.ERP.API.Server.Entities3
{
    public class Wariant
    {
        private long _IdKodu;
        private string _KodKreskowy;
        private string _KodWariantu;
        private string _NazwaWariantu;
        /// <summary>
        /// IdJednostkiTowaru and NazwaJednostkiTowaru are set separately. Nothing checks that the
        /// id matches a Towar.Jednostki entry or that the name fits the id, so the two can
        /// disagree.
        /// </summary>
        private int _IdJednostkiTowaru;
        private string _NazwaJednostkiTowaru;
        /// <summary>
        /// Nothing in this class ties CzyCenaIndywidualna to CenySprzedazy. The flag can be false
        /// while the array holds prices, or true while the array is null.
        /// </summary>
        private bool _CzyCenaIndywidualna;
        private CenaSprzedazyTowaru[] _CenySprzedazy;
        private WartoscDlaObiektu[] _WartosciParametrow;

        public long IdKodu
        {
            get { return this._IdKodu; }
            set { this._IdKodu = value; }
        }

        public string KodKreskowy 
        {
            get { return this._KodKreskowy; }
            set { this._KodKreskowy = value; }
        }

        public string KodWariantu
        {
            get { return this._KodWariantu; }
            set { this._KodWariantu = value; }
        }

        public string NazwaWariantu
        {
            get { return this._NazwaWariantu; }
            set { this._NazwaWariantu = value; }
        }

        public int IdJednostkiTowaru
        {
            get { return this._IdJednostkiTowaru; }
            set { this._IdJednostkiTowaru = value; }
        }

        public string NazwaJednostkiTowaru
        {
            get { return this._NazwaJednostkiTowaru; }
            set { this._NazwaJednostkiTowaru = value; }
        }
        
        public bool CzyCenaIndywidualna
        {
            get { return this._CzyCenaIndywidualna; }
            set { this._CzyCenaIndywidualna = value; }
        }

        public CenaSprzedazyTowaru[] CenySprzedazy
        {
            get { return this._CenySprzedazy; }
            set { this._CenySprzedazy = value; }
        }

        public WartoscDlaObiektu[] WartosciParametrow
        {
            get { return this._WartosciParametrow; }
            set { this._WartosciParametrow = value; }
        }
    }
}
