namespace SELTENIX.ApiAccounts.Interfaces
{
    /// <summary>
    /// Account of an external API client, as the API accounts provider hands it out.
    /// </summary>
    public interface IApiAccount
    {
        string AccountName { get; }
    }
}
