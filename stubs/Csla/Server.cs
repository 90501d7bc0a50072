// Stand-in for CSLA .NET 3.8: Csla.Server types used by the suite (server-side call context and result, the WCF portal contract).
using System;
using System.Runtime.Serialization;
using System.Security.Principal;
using System.ServiceModel;

namespace Csla.Server
{
    /// <summary>Context of a call arriving at the server side of the data portal.</summary>
    [Serializable]
    public class DataPortalContext
    {
        public DataPortalContext(IPrincipal principal, bool isRemotePortal)
        {
            Principal = principal;
            IsRemotePortal = isRemotePortal;
        }

        public IPrincipal Principal { get; private set; }
        public bool IsRemotePortal { get; private set; }
    }

    /// <summary>What the server side of the data portal returns.</summary>
    [Serializable]
    public class DataPortalResult
    {
        public DataPortalResult() { }

        public DataPortalResult(object returnObject)
        {
            ReturnObject = returnObject;
        }

        public object ReturnObject { get; private set; }
    }
}

namespace Csla.Server.Hosts
{
    /// <summary>WCF contract of the remote data portal; each operation carries a serialized request.</summary>
    [ServiceContract(Namespace = "http://ws.lhotka.net/WcfDataPortal")]
    public interface IWcfPortal
    {
        [OperationContract]
        WcfResponse Create(CreateRequest request);

        [OperationContract]
        WcfResponse Fetch(FetchRequest request);

        [OperationContract]
        WcfResponse Update(UpdateRequest request);

        [OperationContract]
        WcfResponse Delete(DeleteRequest request);
    }

    [DataContract]
    public class CreateRequest
    {
        [DataMember] public Type ObjectType { get; set; }
        [DataMember] public object Criteria { get; set; }
        [DataMember] public DataPortalContext Context { get; set; }
    }

    [DataContract]
    public class FetchRequest
    {
        [DataMember] public Type ObjectType { get; set; }
        [DataMember] public object Criteria { get; set; }
        [DataMember] public DataPortalContext Context { get; set; }
    }

    [DataContract]
    public class UpdateRequest
    {
        [DataMember] public object Object { get; set; }
        [DataMember] public DataPortalContext Context { get; set; }
    }

    [DataContract]
    public class DeleteRequest
    {
        [DataMember] public Type ObjectType { get; set; }
        [DataMember] public object Criteria { get; set; }
        [DataMember] public DataPortalContext Context { get; set; }
    }

    [DataContract]
    public class WcfResponse
    {
        public WcfResponse(object result)
        {
            Result = result;
        }

        [DataMember] public object Result { get; set; }
    }
}
