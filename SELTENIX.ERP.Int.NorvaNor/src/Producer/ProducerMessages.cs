// Message types of the shop's SOAP web API (urn:StWebApi, RPC/encoded) that this part's generated
// proxy names but does not hold. Written from their callers: each type has only the members the
// integration (part 037) sets or reads; the others only stand in the port type's signatures.
using System;
using System.Xml.Serialization;

namespace SELTENIX.ERP.Int.NorvaNor.Producer
{
    [SoapType(Namespace = "urn:StWebApi")]
    public class AddProducer
    {
        public string name { get; set; }
        public string _session_hash { get; set; }
    }

    [SoapType(Namespace = "urn:StWebApi")]
    public class AddProducerResponse
    {
        [SoapElement(DataType = "integer")] public string id { get; set; }
    }

    [SoapType(Namespace = "urn:StWebApi")]
    public class CountProducer { }

    [SoapType(Namespace = "urn:StWebApi")]
    public class CountProducerResponse { }

    [SoapType(Namespace = "urn:StWebApi")]
    public class DeleteProducer { }

    [SoapType(Namespace = "urn:StWebApi")]
    public class DeleteProducerResponse { }

    [SoapType(Namespace = "urn:StWebApi")]
    public class GetProducer { }

    [SoapType(Namespace = "urn:StWebApi")]
    public class GetProducerList
    {
        public string _session_hash { get; set; }
    }

    [SoapType(Namespace = "urn:StWebApi")]
    public class GetProducerListResponse
    {
        [SoapElement(DataType = "integer")] public string id { get; set; }
        public string name { get; set; }
    }

    [SoapType(Namespace = "urn:StWebApi")]
    public class GetProducerResponse { }

    [SoapType(Namespace = "urn:StWebApi")]
    public class UpdateProducer { }

    [SoapType(Namespace = "urn:StWebApi")]
    public class UpdateProducerResponse { }
}
