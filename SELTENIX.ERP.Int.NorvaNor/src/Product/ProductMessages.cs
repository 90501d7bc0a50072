// Message types of the shop's SOAP web API (urn:StWebApi, RPC/encoded) that this part's generated
// proxy names but does not hold. Written from their callers: each type has only the members the
// integration (part 037) sets or reads; the others only stand in the port type's signatures.
using System;
using System.Xml.Serialization;

namespace SELTENIX.ERP.Int.NorvaNor.Product
{
    [SoapType(Namespace = "urn:StWebApi")]
    public class AddAvailability { }

    [SoapType(Namespace = "urn:StWebApi")]
    public class AddAvailabilityResponse { }

    [SoapType(Namespace = "urn:StWebApi")]
    public class AddProductImage
    {
        [SoapElement(DataType = "integer")] public string product_id { get; set; }
        public string image_filename { get; set; }
        public string image { get; set; }
        [SoapElement(DataType = "integer")] public string is_default { get; set; }
        public string _session_hash { get; set; }
    }

    [SoapType(Namespace = "urn:StWebApi")]
    public class AddProductImageResponse { }

    [SoapType(Namespace = "urn:StWebApi")]
    public class AddTax { }

    [SoapType(Namespace = "urn:StWebApi")]
    public class AddTaxResponse { }

    [SoapType(Namespace = "urn:StWebApi")]
    public class AssignProductToCategory { }

    [SoapType(Namespace = "urn:StWebApi")]
    public class AssignProductToCategoryResponse { }

    [SoapType(Namespace = "urn:StWebApi")]
    public class CountAvailability { }

    [SoapType(Namespace = "urn:StWebApi")]
    public class CountAvailabilityResponse { }

    [SoapType(Namespace = "urn:StWebApi")]
    public class CountProduct
    {
        public string _session_hash { get; set; }
    }

    [SoapType(Namespace = "urn:StWebApi")]
    public class CountProductImage { }

    [SoapType(Namespace = "urn:StWebApi")]
    public class CountProductImageResponse { }

    [SoapType(Namespace = "urn:StWebApi")]
    public class CountProductResponse
    {
        [SoapElement(DataType = "integer")] public string _count { get; set; }
    }

    [SoapType(Namespace = "urn:StWebApi")]
    public class DeleteAvailability { }

    [SoapType(Namespace = "urn:StWebApi")]
    public class DeleteAvailabilityResponse { }

    [SoapType(Namespace = "urn:StWebApi")]
    public class DeleteProduct { }

    [SoapType(Namespace = "urn:StWebApi")]
    public class DeleteProductImage
    {
        [SoapElement(DataType = "integer")] public string id { get; set; }
        public string _session_hash { get; set; }
    }

    [SoapType(Namespace = "urn:StWebApi")]
    public class DeleteProductImageResponse { }

    [SoapType(Namespace = "urn:StWebApi")]
    public class DeleteProductResponse { }

    [SoapType(Namespace = "urn:StWebApi")]
    public class DeleteTax { }

    [SoapType(Namespace = "urn:StWebApi")]
    public class DeleteTaxResponse { }

    [SoapType(Namespace = "urn:StWebApi")]
    public class GetAvailability { }

    [SoapType(Namespace = "urn:StWebApi")]
    public class GetAvailabilityList { }

    [SoapType(Namespace = "urn:StWebApi")]
    public class GetAvailabilityListResponse { }

    [SoapType(Namespace = "urn:StWebApi")]
    public class GetAvailabilityResponse { }

    [SoapType(Namespace = "urn:StWebApi")]
    public class GetProduct { }

    [SoapType(Namespace = "urn:StWebApi")]
    public class GetProductByCode
    {
        public string code { get; set; }
        public string _session_hash { get; set; }
    }

    [SoapType(Namespace = "urn:StWebApi")]
    public class GetProductImage
    {
        [SoapElement(DataType = "integer")] public string id { get; set; }
        public string _session_hash { get; set; }
    }

    [SoapType(Namespace = "urn:StWebApi")]
    public class GetProductImageList
    {
        [SoapElement(DataType = "integer")] public string product_id { get; set; }
        [SoapElement(DataType = "integer")] public string _limit { get; set; }
        public string _session_hash { get; set; }
    }

    [SoapType(Namespace = "urn:StWebApi")]
    public class GetProductImageListResponse
    {
        [SoapElement(DataType = "integer")] public string id { get; set; }
        public string image_filename { get; set; }
        [SoapElement(DataType = "integer")] public string is_default { get; set; }
        public DateTime created_at { get; set; }
        [SoapIgnore] public bool created_atSpecified { get; set; }
    }

    [SoapType(Namespace = "urn:StWebApi")]
    public class GetProductImageResponse
    {
        public string image { get; set; }
        [SoapElement(DataType = "integer")] public string is_default { get; set; }
    }

    [SoapType(Namespace = "urn:StWebApi")]
    public class GetProductList
    {
        [SoapElement(DataType = "integer")] public string _offset { get; set; }
        [SoapElement(DataType = "integer")] public string _limit { get; set; }
        public string _session_hash { get; set; }
    }

    [SoapType(Namespace = "urn:StWebApi")]
    public class GetTaxList
    {
        public string _session_hash { get; set; }
    }

    [SoapType(Namespace = "urn:StWebApi")]
    public class GetTaxListResponse
    {
        [SoapElement(DataType = "integer")] public string id { get; set; }
        public string vat_name { get; set; }
        public double vat { get; set; }
    }

    [SoapType(Namespace = "urn:StWebApi")]
    public class RemoveProductFromCategory { }

    [SoapType(Namespace = "urn:StWebApi")]
    public class RemoveProductFromCategoryResponse { }

    [SoapType(Namespace = "urn:StWebApi")]
    public class UpdateAvailability { }

    [SoapType(Namespace = "urn:StWebApi")]
    public class UpdateAvailabilityResponse { }

    [SoapType(Namespace = "urn:StWebApi")]
    public class UpdateProductByCodeResponse { }

    [SoapType(Namespace = "urn:StWebApi")]
    public class UpdateProductResponse { }

    [SoapType(Namespace = "urn:StWebApi")]
    public class UpdateTax { }

    [SoapType(Namespace = "urn:StWebApi")]
    public class UpdateTaxResponse { }
}
