/*
 * Contract for types that supply a cache dependency command string.
 */
namespace SELTENIX.ADM
{
    internal interface ICacheDependency
    {
        string GetCacheDepedencyCommand();

    }
}
