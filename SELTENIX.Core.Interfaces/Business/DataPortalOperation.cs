namespace SELTENIX.Core.Interfaces
{
    /// <summary>
    /// A command the data portal runs for a business module (marks the module's query commands).
    /// </summary>
    public partial interface IDataPortalOperation
    {
    }
}
