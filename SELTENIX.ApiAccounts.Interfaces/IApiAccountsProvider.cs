namespace SELTENIX.ApiAccounts.Interfaces
{
    /// <summary>
    /// Looks up API accounts by name and keeps the sessions opened for them.
    /// </summary>
    public interface IApiAccountsProvider
    {
        IApiAccount GetAccount(string accountName);

        void Refresh();

        string CreateSessionForAccount(IApiAccount account, string appCode, string appVersion);

        IApiAccount GetAccountForSession(string session, string appCode, string appVersion);
    }
}
