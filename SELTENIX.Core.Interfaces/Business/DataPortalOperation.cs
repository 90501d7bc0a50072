namespace SELTENIX.Core.Interfaces
{
    /// <summary>
    /// Marks a command object as a data operation run through the data portal (free SQL queries and the like).
    /// </summary>
    public interface IDataPortalOperation
    {
    }
}
