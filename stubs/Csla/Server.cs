// Stand-in for CSLA .NET 3.8: Csla.Server types used by the suite (server-side call context and result, the WCF portal contract
// and its messages).
using System;
using System.Collections.Specialized;
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Security.Principal;
using System.ServiceModel;

namespace Csla.Server
{
    /// <summary>Context of a call arriving at the server side of the data portal.</summary>
    [Serializable]
    public partial class DataPortalContext
    {
        public DataPortalContext(IPrincipal principal, bool isRemotePortal)
        {
            Principal = principal;
            IsRemotePortal = isRemotePortal;
            ClientContext = ApplicationContext.ClientContext;
        }

        public IPrincipal Principal { get; private set; }
        public bool IsRemotePortal { get; private set; }

        /// <summary>The caller's ApplicationContext.ClientContext, taken when the context is made.</summary>
        public HybridDictionary ClientContext { get; private set; }
    }

    /// <summary>What the server side of the data portal returns.</summary>
    [Serializable]
    public partial class DataPortalResult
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
    public partial interface IWcfPortal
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

    /// <summary>
    /// The objects of a request or response travel as BinaryFormatter buffers, as CSLA's
    /// NetDataContractSerializer would carry them: Mono's WCF ignores a serializer set in the operation behaviours.
    /// </summary>
    internal static partial class WcfBuffer
    {
        internal static byte[] Write(object value)
        {
            if (value == null)
                return null;
            using (var buffer = new MemoryStream())
            {
                new BinaryFormatter().Serialize(buffer, value);
                return buffer.ToArray();
            }
        }

        internal static object Read(byte[] data)
        {
            if (data == null)
                return null;
            using (var buffer = new MemoryStream(data))
                return new BinaryFormatter().Deserialize(buffer);
        }
    }

    /// <summary>A request naming the business object type and its criteria.</summary>
    [DataContract]
    public abstract partial class CriteriaRequest
    {
        [DataMember] private string _objectType;
        [DataMember] private byte[] _criteria;
        [DataMember] private byte[] _context;

        public Type ObjectType
        {
            get { return Type.GetType(_objectType, true); }
            set { _objectType = value.AssemblyQualifiedName; }
        }

        public object Criteria
        {
            get { return WcfBuffer.Read(_criteria); }
            set { _criteria = WcfBuffer.Write(value); }
        }

        public DataPortalContext Context
        {
            get { return (DataPortalContext)WcfBuffer.Read(_context); }
            set { _context = WcfBuffer.Write(value); }
        }
    }

    [DataContract]
    public partial class CreateRequest : CriteriaRequest { }

    [DataContract]
    public partial class FetchRequest : CriteriaRequest { }

    [DataContract]
    public partial class DeleteRequest : CriteriaRequest { }

    [DataContract]
    public partial class UpdateRequest
    {
        [DataMember] private byte[] _object;
        [DataMember] private byte[] _context;

        public object Object
        {
            get { return WcfBuffer.Read(_object); }
            set { _object = WcfBuffer.Write(value); }
        }

        public DataPortalContext Context
        {
            get { return (DataPortalContext)WcfBuffer.Read(_context); }
            set { _context = WcfBuffer.Write(value); }
        }
    }

    /// <summary>The answer of the portal: a DataPortalResult, or the exception the server side threw.</summary>
    [DataContract]
    public partial class WcfResponse
    {
        [DataMember] private byte[] _result;

        public WcfResponse(object result)
        {
            Result = result;
        }

        public object Result
        {
            get { return WcfBuffer.Read(_result); }
            set { _result = WcfBuffer.Write(value); }
        }
    }
}
