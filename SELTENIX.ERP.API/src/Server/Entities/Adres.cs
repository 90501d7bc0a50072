/*
 * Holds five string parts of an address as plain get/set properties over private backing fields,
 * with no parsing or validation. Kontrahent keeps three separate references of this type.
 */
namespace SELTENIX.ERP.API.Server.Entities
{
    public class Adres
    {
        private string _UlicaLokal;
        private string _KodPocztowy;
        private string _Miejscowosc;
        private string _Wojewodztwo;
        private string _KodKraju;

        /// <summary>
        /// Every property stores whatever it is given, so null, empty or unformatted text passes
        /// through unchanged. A part that is never set stays null.
        /// </summary>
        public string UlicaLokal
        {
            get { return this._UlicaLokal; }
            set { this._UlicaLokal = value; }
        }

        public string KodPocztowy
        {
            get { return this._KodPocztowy; }
            set { this._KodPocztowy = value; }
        }

        public string Miejscowosc
        {
            get { return this._Miejscowosc; }
            set { this._Miejscowosc = value; }
        }

        public string Wojewodztwo
        {
            get { return this._Wojewodztwo; }
            set { this._Wojewodztwo = value; }
        }

        public string KodKraju
        {
            get { return this._KodKraju; }
            set { this._KodKraju = value; }
        }
    }
}
