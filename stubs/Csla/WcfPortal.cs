// Stand-in for CSLA .NET 3.8: Csla.Server.Hosts.WcfPortal, the server side of the remote data portal over WCF.
using System;
using System.Collections.Specialized;
using System.ServiceModel;
using System.Threading;

namespace Csla.Server.Hosts
{
    /// <summary>
    /// Runs each request on the data portal's server side, with the caller's user and client
    /// context; a failure goes back to the caller as the response's result.
    /// </summary>
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.PerCall)]
    public partial class WcfPortal : IWcfPortal
    {
        public WcfResponse Create(CreateRequest request)
        {
            return Run("Create", request.Context, () => LocalPortal.Create(request.ObjectType, request.Criteria, request.Criteria != null));
        }

        public WcfResponse Fetch(FetchRequest request)
        {
            return Run("Fetch", request.Context, () => LocalPortal.Fetch(request.ObjectType, request.Criteria, request.Criteria != null));
        }

        public WcfResponse Update(UpdateRequest request)
        {
            return Run("Update", request.Context, () => LocalPortal.Update(request.Object));
        }

        public WcfResponse Delete(DeleteRequest request)
        {
            return Run("Delete", request.Context, () => { LocalPortal.Delete(request.ObjectType, request.Criteria); return null; });
        }

        private static WcfResponse Run(string operation, DataPortalContext context, Func<object> call)
        {
            var principal = Thread.CurrentPrincipal;
            try
            {
                if (context != null)
                {
                    if (context.IsRemotePortal)
                        ApplicationContext.SetExecutionLocation(ApplicationContext.ExecutionLocations.Server);
                    if (context.Principal != null)
                        Thread.CurrentPrincipal = context.Principal;
                    ApplicationContext.SetClientContext(context.ClientContext);
                }
                return new WcfResponse(new DataPortalResult(LocalPortal.Run(operation, call)));
            }
            catch (Exception ex)
            {
                return new WcfResponse(ex);
            }
            finally
            {
                Thread.CurrentPrincipal = principal;
                ApplicationContext.SetClientContext(null);
            }
        }
    }
}
