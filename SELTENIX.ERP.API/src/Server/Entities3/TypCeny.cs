/*
 * Holds a Nazwa, an Opis and a decimal DomyslnyNarzut, with no identifier field. The decimal is
 * unchecked, so any value, including a negative one, is stored, and an unset one reads 0.
 */
namespace SELTENIX.ERP.API.Server.Entities3
{
    public class TypCeny
    {
        private string _Nazwa;
        private decimal _DomyslnyNarzut;
        private string _Opis;

        public string Nazwa
        {
            get { return this._Nazwa; }
            set { this._Nazwa = value; }
        }

        public decimal DomyslnyNarzut
        {
            get { return this._DomyslnyNarzut; }
            set { this._DomyslnyNarzut = value; }
        }

        public string Opis
        {
            get { return this._Opis; }
            set { this._Opis = value; }
        }
    }
}
