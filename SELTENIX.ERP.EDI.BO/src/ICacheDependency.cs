namespace SELTENIX.ERP.EDI.BO
{
    /// <summary>
    /// A criteria whose result set a cache can watch: gives the command text a cache dependency is built on.
    /// </summary>
    internal interface ICacheDependency
    {
        string GetCacheDepedencyCommand();
    }
}
