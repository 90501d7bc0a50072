// Stand-in for the terminal vendor's ServerWiFi types that mark calls the terminal server alone may make.
namespace ServerWiFi
{
    /// <summary>
    /// Handed in by the terminal server; the API checks OnlySTKnowIt before a server-only call.
    /// </summary>
    public class ApiOnlySTNotApi
    {
        public int OnlySTKnowIt;
    }

    /// <summary>
    /// What the server asks the office application to show: the number of products in a base, or the whole base.
    /// </summary>
    public enum ApiOrderForGM
    {
        OrderIlosc,
        OrderCala
    }
}
