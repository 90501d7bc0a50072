namespace SELTENIX.HostingAccounts.Interfaces
{
    /// <summary>
    /// Looks up hosting accounts by name and keeps the sessions opened for them.
    /// </summary>
    public interface IHostingAccountsProvider
    {
        IHostingAccount GetAccount(string accountName);

        void Refresh();

        string CreateSessionForAccount(IHostingAccount account, string appCode, string appVersion);

        IHostingAccount GetAccountForSession(string session, string appCode, string appVersion);
    }
}
