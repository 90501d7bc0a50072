/*
 * Holds an int IdMagazynu, the Nazwa and Symbol strings, and an optional IdLokalizacjiHandlowej as
 * plain get/set properties with no validation.
 */
namespace SELTENIX.ERP.API.Server.Entities3
{
    public class Magazyn
    {
        private int _IdMagazynu;
        private string _Nazwa;
        private string _Symbol;
        /// <summary>
        /// This id is nullable, so null can mean no linked value, while a non-null 0 is kept as a
        /// distinct value.
        /// </summary>
        private int? _IdLokalizacjiHandlowej;

        public int IdMagazynu 
        {
            get { return this._IdMagazynu; }
            set { this._IdMagazynu = value; }
        }

        public string Nazwa 
        {
            get { return this._Nazwa; }
            set { this._Nazwa = value; }
        }

        public string Symbol 
        {
            get { return this._Symbol; }
            set { this._Symbol = value; }
        }

        public int? IdLokalizacjiHandlowej
        {
            get { return this._IdLokalizacjiHandlowej; }
            set { this._IdLokalizacjiHandlowej = value; }
        }
    }
}
