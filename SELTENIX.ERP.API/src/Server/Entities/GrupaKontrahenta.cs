/*
 * Holds a Nazwa and an Opis as two plain string properties, and has no identifier field of its
 * own, unlike Kontrahent's IdGrupy.
 */
namespace SELTENIX.ERP.API.Server.Entities
{
    public class GrupaKontrahenta
    {
        private string _Nazwa;
        private string _Opis;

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
