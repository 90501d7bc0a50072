using System.Linq;
using SELTENIX.ERP.Mag.BO;

namespace SELTENIX.ERP.API.Server.Services3
{
    /// <summary>logowanie i pomocnicze odczyty</summary>
    public partial class ApiService
    {
        public string Login(string accountName, string accountToken)
        {
            var session = new SessionInfo
            {
                AccountName = accountName,
                AccountToken = accountToken
            };
            InitBO(session);

            return SessionController.Instance.AddSession(session);
        }

        public string Echo(string echoText)
        {
            return echoText;
        }

        /// <summary>Wartość kolumny kolumnaWyniku pierwszego wiersza tabeli, w którym kolumna ma podaną wartość; default(T), gdy brak.</summary>
        private static T Pobierz<T, U>(string tabela, string kolumnaWyniku, string kolumna, U wartosc)
        {
            using (var dc = ConstantsBusinessEntities.NewLinqDataContext())
                return dc.ExecuteQuery<T>(string.Format("select {0} from {1} where {2} = {{0}}", kolumnaWyniku, tabela, kolumna), wartosc).FirstOrDefault();
        }

        /// <summary>Czy tabela ma wiersz, w którym kolumna ma podaną wartość.</summary>
        private static bool CzyIstnieje(string tabela, string kolumna, string wartosc)
        {
            using (var dc = ConstantsBusinessEntities.NewLinqDataContext())
                return dc.ExecuteQuery<int>(string.Format("select count(*) from {0} where {1} = {{0}}", tabela, kolumna), wartosc).First() > 0;
        }

        private static T Pobierz<T, U, V>(string tabela, string kolumnaWyniku, string kolumna, U wartosc, string kolumna2, V wartosc2)
        {
            using (var dc = ConstantsBusinessEntities.NewLinqDataContext())
                return dc.ExecuteQuery<T>(string.Format("select {0} from {1} where {2} = {{0}} and {3} = {{1}}", kolumnaWyniku, tabela, kolumna, kolumna2), wartosc, wartosc2).FirstOrDefault();
        }

        /// <summary>Id kontrahenta o nazwie krótkiej; 0, gdy brak.</summary>
        private static long GetIdKontrahentaByNazwaKrotka(string nazwaKrotka)
        {
            return Pobierz<long, string>("konKontrahent", "IdKontrahenta", "NazwaKrotka", nazwaKrotka);
        }

        /// <summary>Id kontrahenta o numerze NIP; 0, gdy brak.</summary>
        private static long GetIdKontrahentaByNip(string nip)
        {
            return Pobierz<long, string>("konKontrahent", "IdKontrahenta", "NIP", nip);
        }

        /// <summary>Id sposobu dostawy o nazwie; null, gdy brak.</summary>
        private static int? GetIdSposobuDostawy(string nazwa)
        {
            return Pobierz<int?, string>("sloSposobDostawy", "IdSposobu", "Nazwa", nazwa);
        }

        /// <summary>Id metody płatności o nazwie; null, gdy brak.</summary>
        private static int? GetIdMetodyPlatnosci(string nazwa)
        {
            return Pobierz<int?, string>("sloMetodaPlatnosci", "IdMetody", "Nazwa", nazwa);
        }
    }
}
