namespace SELTENIX.Core.Interfaces
{
    /// <summary>
    /// Operations on a business object whose right is checked (their names are the operation names
    /// given to BoServerPermissions.CheckOne).
    /// </summary>
    public enum ObjectAction
    {
        Create,
        Update,
        Delete
    }
}
