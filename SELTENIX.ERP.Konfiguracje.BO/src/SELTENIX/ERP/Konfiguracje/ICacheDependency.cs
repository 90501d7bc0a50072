/*
 * Internal contract for types that return a cache dependency command string.
 */
namespace SELTENIX.ERP.Konfiguracje
{
  interface ICacheDependency
  {
    string GetCacheDepedencyCommand();
  }
}
