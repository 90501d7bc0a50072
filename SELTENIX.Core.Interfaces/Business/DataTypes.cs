namespace SELTENIX.Core.Interfaces
{
    /// <summary>
    /// Data base type of a value written into an install script (decides its quoting).
    /// </summary>
    public enum DataTypeEnum
    {
        String,
        Integer,
        UniqueIdentifier
    }

    /// <summary>
    /// A business object that can make a copy of itself as a new object.
    /// </summary>
    public partial interface IDuplicateBusinessElement
    {
        void BeginDuplicate(System.EventHandler<Csla.DataPortalResult<IBusinessElement>> handler);
    }
}
