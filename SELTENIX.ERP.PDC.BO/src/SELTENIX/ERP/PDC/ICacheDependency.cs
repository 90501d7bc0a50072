/*
 * Declares a member that returns a cache dependency command as text.
 */
namespace SELTENIX.ERP.PDC
{
    interface ICacheDependency
    {
        string GetCacheDepedencyCommand();
    }
}
