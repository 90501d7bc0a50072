// Stand-in for CSLA .NET 3.8: Csla.DataPortalClient.WcfProxy, the client side of the remote data portal over WCF. The
// data portal sends its calls through it when appSettings CslaDataPortalProxy names it ("Csla.DataPortalClient.WcfProxy, Csla")
// and CslaDataPortalUrl names the server (e.g. net.tcp://host:port/IBSvc).
using System;
using System.Configuration;
using System.Reflection;
using System.ServiceModel;
using System.Threading;
using Csla.DataPortalClient;
using Csla.Server;
using Csla.Server.Hosts;

namespace Csla.DataPortalClient
{
    /// <summary>
    /// Sends each data portal call to the IWcfPortal at CslaDataPortalUrl, with the caller's user and client
    /// context; returns what the server answered: its DataPortalResult, or the exception it threw.
    /// </summary>
    public partial class WcfProxy
    {
        /// <summary>The portal's channels: net.tcp without security, with limits fit for large business objects.</summary>
        protected virtual ChannelFactory<IWcfPortal> GetChannelFactory()
        {
            var binding = new NetTcpBinding(SecurityMode.None) { MaxReceivedMessageSize = int.MaxValue, MaxBufferSize = int.MaxValue };
            binding.ReaderQuotas.MaxArrayLength = int.MaxValue;
            return new ChannelFactory<IWcfPortal>(binding, new EndpointAddress(ConfigurationManager.AppSettings["CslaDataPortalUrl"]));
        }

        internal object Create(Type objectType, object criteria)
        {
            return Call(portal => portal.Create(new CreateRequest { ObjectType = objectType, Criteria = criteria, Context = Context() }));
        }

        internal object Fetch(Type objectType, object criteria)
        {
            return Call(portal => portal.Fetch(new FetchRequest { ObjectType = objectType, Criteria = criteria, Context = Context() }));
        }

        internal object Update(object obj)
        {
            return Call(portal => portal.Update(new UpdateRequest { Object = obj, Context = Context() }));
        }

        internal object Delete(Type objectType, object criteria)
        {
            return Call(portal => portal.Delete(new DeleteRequest { ObjectType = objectType, Criteria = criteria, Context = Context() }));
        }

        private static DataPortalContext Context()
        {
            return new DataPortalContext(Thread.CurrentPrincipal, true);
        }

        /// <summary>A failure to reach the server leaves as the channel threw it.</summary>
        private object Call(Func<IWcfPortal, WcfResponse> call)
        {
            ChannelFactory<IWcfPortal> factory = GetChannelFactory();
            try
            {
                object result = call(factory.CreateChannel()).Result;
                factory.Close();
                return result;
            }
            finally
            {
                if (factory.State != CommunicationState.Closed)
                    factory.Abort();
            }
        }
    }
}

namespace Csla
{
    internal static partial class LocalPortal
    {
        /// <summary>No remote call (null) for a create whose type's DataPortal_Create is marked [RunLocal]: it runs in this process.</summary>
        internal static Func<WcfProxy, object> UnlessRunLocal(Type type, bool hasCriteria, Func<WcfProxy, object> remote)
        {
            for (Type t = type; t != null; t = t.BaseType)
                foreach (var m in t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                    if (m.Name == "DataPortal_Create" && m.GetParameters().Length == (hasCriteria ? 1 : 0))
                        return m.IsDefined(typeof(RunLocalAttribute), false) ? null : remote;
            return remote;
        }

        /// <summary>
        /// Runs a client call: in this process (call) when CslaDataPortalProxy is "Local" or there is no remote call, else on the server through
        /// the proxy it names (remote). The server's failure comes back as DataPortalException, as a local one.
        /// </summary>
        internal static object Run(string operation, Func<object> call, Func<WcfProxy, object> remote)
        {
            string proxy = ApplicationContext.DataPortalProxy;
            if (proxy == "Local" || remote == null)
                return Run(operation, call);
            object result = remote((WcfProxy)Activator.CreateInstance(Type.GetType(proxy, true)));
            var error = result as Exception;
            if (error == null)
                return ((Server.DataPortalResult)result).ReturnObject;
            if (error is DataPortalException && error.InnerException != null)
                error = error.InnerException;
            throw new DataPortalException("DataPortal." + operation + " failed (" + error.Message + ")", error);
        }
    }
}
