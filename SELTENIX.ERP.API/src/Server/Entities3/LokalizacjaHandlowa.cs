/*
 * Plain data holder for a location: a numeric id plus full name, short name and symbol strings. It
 * uses backing-field properties with no logic.
 */
namespace SELTENIX.ERP.API.Server.Entities3
{
    public class LokalizacjaHandlowa
    {
        private long _idLokalizacji;
        private string _nazwa;
        private string _nazwaKrotka;
        private string _symbol;

        public long IdLokalizacji { get => _idLokalizacji; set => _idLokalizacji = value; }
        public string Nazwa { get => _nazwa; set => _nazwa = value; }
        public string NazwaKrotka { get => _nazwaKrotka; set => _nazwaKrotka = value; }
        public string Symbol { get => _symbol; set => _symbol = value; }
    }
}
