namespace SELTENIX.ERP.Report
{
    /// <summary>
    /// Gives a command string used as a cache dependency (the module pattern of the other modules' ICacheDependency).
    /// </summary>
    internal interface ICacheDependency
    {
        string GetCacheDepedencyCommand();
    }
}
