namespace SELTENIX.HostingAccounts.Interfaces
{
    /// <summary>
    /// Customer account on the hosting server, as the hosting accounts provider hands it out.
    /// </summary>
    public interface IHostingAccount
    {
        string AccountName { get; }
    }
}
