namespace SELTENIX.ERP.Uprawnienia
{
    /// <summary>
    /// A criteria whose rows a cache depends on (the module pattern of Tag/Sta ICacheDependency).
    /// </summary>
    internal interface ICacheDependency
    {
        /// <summary>
        /// Returns the command text a cache dependency is built on.
        /// </summary>
        string GetCacheDepedencyCommand();
    }
}
