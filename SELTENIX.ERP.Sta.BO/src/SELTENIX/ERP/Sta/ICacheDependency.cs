/*
 * Internal contract whose implementers return a command string for cache dependency.
 */
using Csla;
using System.Data.SqlClient;

namespace SELTENIX.ERP.Sta
{   
    internal interface ICacheDependency
    {
        string GetCacheDepedencyCommand();
    }
}
