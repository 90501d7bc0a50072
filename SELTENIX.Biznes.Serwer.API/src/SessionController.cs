using System;
using SELTENIX.API.Services;
using SELTENIX.ApiAccounts.Interfaces;
using SELTENIX.Konfiguracje.Serwisy;

namespace SELTENIX.ERP.API.Server
{
    /// <summary>Dane logowania sesji API.</summary>
    public class SessionInfo
    {
        public string AccountName { get; set; }
        public string AccountToken { get; set; }

        public override string ToString()
        {
            return "Konto: " + AccountName;
        }
    }

    /// <summary>
    /// Sesje serwera API: konta z konfiguracji serwera API (ApiAccountsProvider), sesje w pamięci.
    /// </summary>
    public class SessionController
    {
        public static readonly SessionController Instance = new SessionController();

        private readonly IApiAccountsProvider accountsProvider = new ApiAccountsProvider();

        /// <summary>Otwiera sesję dla konta o podanej nazwie i tokenie; zwraca jej identyfikator.</summary>
        public string AddSession(SessionInfo session)
        {
            var account = accountsProvider.GetAccount(session.AccountName) as ApiAccount;
            if (account == null || account.AccountToken != session.AccountToken)
                throw new Exception("Niepoprawna nazwa konta lub token");
            return accountsProvider.CreateSessionForAccount(account, VersionInfo.Instance.ApplicationCode, VersionInfo.Instance.ApplicationVersion);
        }

        public bool ExistsSession(string sessionId)
        {
            try
            {
                return accountsProvider.GetAccountForSession(sessionId, VersionInfo.Instance.ApplicationCode, VersionInfo.Instance.ApplicationVersion) != null;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
