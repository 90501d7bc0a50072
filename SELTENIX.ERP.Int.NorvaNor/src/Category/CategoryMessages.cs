// Message types of the shop's SOAP web API (urn:StWebApi, RPC/encoded) that this part's generated
// proxy names but does not hold. Written from their callers: each type has only the members the
// integration (part 037) sets or reads; the others only stand in the port type's signatures.
using System;
using System.Xml.Serialization;

namespace SELTENIX.ERP.Int.NorvaNor.Category
{
    [SoapType(Namespace = "urn:StWebApi")]
    public class AddCategory
    {
        public string name { get; set; }
        [SoapElement(DataType = "integer")] public string parent_id { get; set; }
        [SoapElement(DataType = "integer")] public string is_active { get; set; }
        [SoapElement(DataType = "integer")] public string is_hidden { get; set; }
        public string _session_hash { get; set; }
    }

    [SoapType(Namespace = "urn:StWebApi")]
    public class CountCategory { }

    [SoapType(Namespace = "urn:StWebApi")]
    public class CountCategoryResponse { }

    [SoapType(Namespace = "urn:StWebApi")]
    public class DeleteCategoryResponse { }

    [SoapType(Namespace = "urn:StWebApi")]
    public class GetCategoryChildrens { }

    [SoapType(Namespace = "urn:StWebApi")]
    public class GetCategoryChildrensResponse { }

    [SoapType(Namespace = "urn:StWebApi")]
    public class GetCategoryList
    {
        [SoapElement(DataType = "integer")] public string _limit { get; set; }
        public string _session_hash { get; set; }
    }

    [SoapType(Namespace = "urn:StWebApi")]
    public class GetCategoryListResponse
    {
        [SoapElement(DataType = "integer")] public string id { get; set; }
        [SoapElement(DataType = "integer")] public string parent_id { get; set; }
        public string name { get; set; }
        [SoapElement(DataType = "integer")] public string is_active { get; set; }
        [SoapElement(DataType = "integer")] public string is_hidden { get; set; }
    }

    [SoapType(Namespace = "urn:StWebApi")]
    public class GetCategoryResponse { }

    [SoapType(Namespace = "urn:StWebApi")]
    public class getProductCategoryList { }

    [SoapType(Namespace = "urn:StWebApi")]
    public class getProductCategoryListResponse { }

    [SoapType(Namespace = "urn:StWebApi")]
    public class UpdateCategory { }
}
