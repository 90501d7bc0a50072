/*
 * Holds an int IdGrupy with a Nazwa and an Opis string. The id defaults to 0 and the strings to
 * null, so an unset instance cannot be told apart from one whose id really is 0.
 */
namespace SELTENIX.ERP.API.Server.Entities3
{
    public class GrupaTowaru
    {
        private int _IdGrupy;
        private string _Nazwa;
        private string _Opis;

        public int IdGrupy 
        {
            get { return this._IdGrupy; }
            set { this._IdGrupy = value; }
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
