namespace SELTENIX.ERP.Biblioteka
{
    internal interface ICacheDependency
    {
        /// <summary>
        /// Returns the command text a cache dependency is built on.
        /// </summary>
        string GetCacheDepedencyCommand();
    }
}
