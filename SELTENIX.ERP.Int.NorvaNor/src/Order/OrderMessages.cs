// Message types of the shop's SOAP web API (urn:StWebApi, RPC/encoded) that this part's generated
// proxy names but does not hold. Written from their callers: each type has only the members the
// integration (part 037) sets or reads; the others only stand in the port type's signatures.
using System;
using System.Xml.Serialization;

namespace SELTENIX.ERP.Int.NorvaNor.Order
{
    [SoapType(Namespace = "urn:StWebApi")]
    public class GetOrder { }

    [SoapType(Namespace = "urn:StWebApi")]
    public class GetOrderCount { }

    [SoapType(Namespace = "urn:StWebApi")]
    public class GetOrderCountResponse { }

    [SoapType(Namespace = "urn:StWebApi")]
    public class GetOrderPayment
    {
        [SoapElement(DataType = "integer")] public string order_id { get; set; }
        public string _session_hash { get; set; }
    }

    [SoapType(Namespace = "urn:StWebApi")]
    public class GetOrderPaymentResponse
    {
        [SoapElement(DataType = "integer")] public string status { get; set; }
        public double amount { get; set; }
        [SoapIgnore] public bool amountSpecified { get; set; }
        public DateTime payed_at { get; set; }
        [SoapIgnore] public bool payed_atSpecified { get; set; }
        public string payment_opt_name { get; set; }
    }

    [SoapType(Namespace = "urn:StWebApi")]
    public class GetOrderProductCount { }

    [SoapType(Namespace = "urn:StWebApi")]
    public class GetOrderProductCountResponse { }

    [SoapType(Namespace = "urn:StWebApi")]
    public class GetOrderProductList
    {
        [SoapElement(DataType = "integer")] public string order_id { get; set; }
        public string _session_hash { get; set; }
    }

    [SoapType(Namespace = "urn:StWebApi")]
    public class GetOrderProductListResponse
    {
        public string code { get; set; }
        public string options { get; set; }
        public double quantity { get; set; }
        public double price { get; set; }
        public double price_brutto { get; set; }
        [SoapIgnore] public bool price_bruttoSpecified { get; set; }
        public double discount_in_percent { get; set; }
        [SoapIgnore] public bool discount_in_percentSpecified { get; set; }
    }

    [SoapType(Namespace = "urn:StWebApi")]
    public class GetOrderStatusList
    {
        public string _session_hash { get; set; }
    }

    [SoapType(Namespace = "urn:StWebApi")]
    public class GetOrderStatusListResponse
    {
        [SoapElement(DataType = "integer")] public string id { get; set; }
        public string opt_name { get; set; }
    }

    [SoapType(Namespace = "urn:StWebApi")]
    public class SetOrderPaymentStatus
    {
        [SoapElement(DataType = "integer")] public string order_id { get; set; }
        [SoapElement(DataType = "integer")] public string status { get; set; }
        public string _session_hash { get; set; }
    }

    [SoapType(Namespace = "urn:StWebApi")]
    public class SetOrderPaymentStatusResponse { }

    [SoapType(Namespace = "urn:StWebApi")]
    public class UpdateOrderDeliveryNumber { }

    [SoapType(Namespace = "urn:StWebApi")]
    public class UpdateOrderStatus
    {
        [SoapElement(DataType = "integer")] public string id { get; set; }
        [SoapElement(DataType = "integer")] public string order_status_id { get; set; }
        public string _session_hash { get; set; }
    }

    [SoapType(Namespace = "urn:StWebApi")]
    public class UpdateOrderStatusResponse { }
}
