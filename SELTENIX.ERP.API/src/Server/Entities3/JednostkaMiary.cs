/*
 * Holds an int IdJednostki and three strings, Nazwa, Opis and KodWgEcod, as plain properties. None
 * is validated, so KodWgEcod accepts any text or null, and IdJednostki reads 0 until assigned.
 */
namespace SELTENIX.ERP.API.Server.Entities3
{
    public class JednostkaMiary
    {
        private int _IdJednostki;
        private string _Nazwa;
        private string _Opis;
        private string _KodWgEcod;

        public int IdJednostki
        {
            get { return this._IdJednostki; }
            set { this._IdJednostki = value; }
        }

        public string Nazwa
        {
            get { return this._Nazwa; }
            set { this._Nazwa = value; }
        }

        public string Opis 
        {
            get { return this._Opis; }
            set { this._Opis = value; }
        }

        public string KodWgEcod
        {
            get { return this._KodWgEcod; }
            set { this._KodWgEcod = value; }
        }
    }
}
