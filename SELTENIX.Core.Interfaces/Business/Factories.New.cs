namespace SELTENIX.Core.Interfaces
{
    public partial interface IBusinessObjectFactory
    {
        /// <summary>A new object of the type (not yet saved).</summary>
        IBusinessElement New();
    }
}
