/*
 * Internal contract with one method that returns a command string to implementers' callers.
 */
namespace SELTENIX.ERP.Int
{
    internal interface ICacheDependency
    {
        string GetCacheDepedencyCommand();
    }
}
