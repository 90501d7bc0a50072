/*
 * Holds an int IdSposobu and a Nazwa string as plain properties. The id reads 0 and the name reads
 * null until assigned.
 */
namespace SELTENIX.ERP.API.Server.Entities3
{
    public class SposobDostawy
    {
        private int _IdSposobu;
        private string _Nazwa;

        public int IdSposobu
        {
            get { return this._IdSposobu; }
            set { this._IdSposobu = value; }
        }
        
        public string Nazwa
        {
            get { return this._Nazwa; }
            set { this._Nazwa = value; }
        }
    }
}
