/*
 * Holds an int IdMetody with Nazwa and Opis strings as unvalidated get/set properties. IdMetody
 * reads 0 and the strings read null until set, so an instance that was never filled reports
 * IdMetody 0.
 */
namespace SELTENIX.ERP.API.Server.Entities3
{
    public class MetodaPlatnosci
    {
        private int _IdMetody;
        private string _Nazwa;
        private string _Opis;

        public int IdMetody
        {
            get { return this._IdMetody; }
            set { this._IdMetody = value; }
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
    }
}
