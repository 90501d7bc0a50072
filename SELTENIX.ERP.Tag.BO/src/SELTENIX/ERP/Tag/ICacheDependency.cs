/*
 * Internal contract with one method that returns a command string for a cache dependency.
 */
using Csla;
using Csla.Core;
using Csla.Data;
using Csla.Rules;
using Csla.Security;
using Csla.Server;
using Csla.Serialization;
using SELTENIX.ERP.Tag.BO.DAL;


namespace SELTENIX.ERP.Tag
{
    internal interface ICacheDependency
    {
        string GetCacheDepedencyCommand();
    }
}
