namespace SELTENIX.ERP.Int.NorvaNor.Order {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="urn:StWebApi", ConfigurationName="Order.stOrderPortType")]
    public interface stOrderPortType {
        
        [System.ServiceModel.ServiceKnownType(typeof(GetOrderStatusListResponse))]
        [System.ServiceModel.ServiceKnownType(typeof(GetOrderPaymentResponse))]
        [System.ServiceModel.ServiceKnownType(typeof(GetOrderListResponse))]
        [System.ServiceModel.ServiceKnownType(typeof(GetOrderListByUserResponse))]
        [System.ServiceModel.ServiceKnownType(typeof(GetOrderProductListResponse))]
        [System.ServiceModel.OperationContractAttribute(Action="urn:StWebApiSoapServer", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="GetOrderListResponse")]
        GetOrderListResponse[] GetOrderList([System.ServiceModel.MessageParameterAttribute(Name="GetOrderList")] GetOrderList GetOrderList1);
        
        [System.ServiceModel.ServiceKnownType(typeof(GetOrderStatusListResponse))]
        [System.ServiceModel.ServiceKnownType(typeof(GetOrderListByUserResponse))]
        [System.ServiceModel.ServiceKnownType(typeof(GetOrderPaymentResponse))]
        [System.ServiceModel.ServiceKnownType(typeof(GetOrderListResponse))]
        [System.ServiceModel.ServiceKnownType(typeof(GetOrderProductListResponse))]
        [System.ServiceModel.OperationContractAttribute(Action="urn:StWebApiSoapServer", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="GetOrderListByUserResponse")]
        GetOrderListByUserResponse[] GetOrderListByUser([System.ServiceModel.MessageParameterAttribute(Name="GetOrderListByUser")] GetOrderListByUser GetOrderListByUser1);
        
        [System.ServiceModel.ServiceKnownType(typeof(GetOrderStatusListResponse))]
        [System.ServiceModel.ServiceKnownType(typeof(GetOrderProductListResponse))]
        [System.ServiceModel.ServiceKnownType(typeof(GetOrderPaymentResponse))]
        [System.ServiceModel.ServiceKnownType(typeof(GetOrderListResponse))]
        [System.ServiceModel.OperationContractAttribute(Action="urn:StWebApiSoapServer", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.ServiceKnownType(typeof(GetOrderListByUserResponse))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="GetOrderResponse")]
        GetOrderResponse GetOrder([System.ServiceModel.MessageParameterAttribute(Name="GetOrder")] GetOrder GetOrder1);
        
        [System.ServiceModel.ServiceKnownType(typeof(GetOrderListResponse))]
        [System.ServiceModel.ServiceKnownType(typeof(GetOrderListByUserResponse))]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.ServiceKnownType(typeof(GetOrderPaymentResponse))]
        [System.ServiceModel.ServiceKnownType(typeof(GetOrderStatusListResponse))]
        [System.ServiceModel.ServiceKnownType(typeof(GetOrderProductListResponse))]
        [System.ServiceModel.OperationContractAttribute(Action="urn:StWebApiSoapServer", ReplyAction="*")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="GetOrderCountResponse")]
        GetOrderCountResponse GetOrderCount([System.ServiceModel.MessageParameterAttribute(Name="GetOrderCount")] GetOrderCount GetOrderCount1);
        
        [System.ServiceModel.ServiceKnownType(typeof(GetOrderListResponse))]
        [System.ServiceModel.ServiceKnownType(typeof(GetOrderStatusListResponse))]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.ServiceKnownType(typeof(GetOrderPaymentResponse))]
        [System.ServiceModel.ServiceKnownType(typeof(GetOrderProductListResponse))]
        [System.ServiceModel.OperationContractAttribute(Action="urn:StWebApiSoapServer", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownType(typeof(GetOrderListByUserResponse))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="GetOrderProductCountResponse")]
        GetOrderProductCountResponse GetOrderProductCount([System.ServiceModel.MessageParameterAttribute(Name="GetOrderProductCount")] GetOrderProductCount GetOrderProductCount1);
        
        [System.ServiceModel.ServiceKnownType(typeof(GetOrderProductListResponse))]
        [System.ServiceModel.OperationContractAttribute(Action="urn:StWebApiSoapServer", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.ServiceKnownType(typeof(GetOrderListResponse))]
        [System.ServiceModel.ServiceKnownType(typeof(GetOrderListByUserResponse))]
        [System.ServiceModel.ServiceKnownType(typeof(GetOrderPaymentResponse))]
        [System.ServiceModel.ServiceKnownType(typeof(GetOrderStatusListResponse))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="GetOrderProductListResponse")]
        GetOrderProductListResponse[] GetOrderProductList([System.ServiceModel.MessageParameterAttribute(Name="GetOrderProductList")] GetOrderProductList GetOrderProductList1);
        
        [System.ServiceModel.ServiceKnownType(typeof(GetOrderStatusListResponse))]
        [System.ServiceModel.ServiceKnownType(typeof(GetOrderProductListResponse))]
        [System.ServiceModel.ServiceKnownType(typeof(GetOrderListResponse))]
        [System.ServiceModel.ServiceKnownType(typeof(GetOrderListByUserResponse))]
        [System.ServiceModel.ServiceKnownType(typeof(GetOrderPaymentResponse))]
        [System.ServiceModel.OperationContractAttribute(Action="urn:StWebApiSoapServer", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="GetOrderStatusListResponse")]
        GetOrderStatusListResponse[] GetOrderStatusList([System.ServiceModel.MessageParameterAttribute(Name="GetOrderStatusList")] GetOrderStatusList GetOrderStatusList1);
        
        [System.ServiceModel.ServiceKnownType(typeof(GetOrderProductListResponse))]
        [System.ServiceModel.ServiceKnownType(typeof(GetOrderListResponse))]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.ServiceKnownType(typeof(GetOrderPaymentResponse))]
        [System.ServiceModel.ServiceKnownType(typeof(GetOrderListByUserResponse))]
        [System.ServiceModel.ServiceKnownType(typeof(GetOrderStatusListResponse))]
        [System.ServiceModel.OperationContractAttribute(Action="urn:StWebApiSoapServer", ReplyAction="*")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="UpdateOrderStatusResponse")]
        UpdateOrderStatusResponse UpdateOrderStatus([System.ServiceModel.MessageParameterAttribute(Name="UpdateOrderStatus")] UpdateOrderStatus UpdateOrderStatus1);
        
        [System.ServiceModel.ServiceKnownType(typeof(GetOrderPaymentResponse))]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.ServiceKnownType(typeof(GetOrderProductListResponse))]
        [System.ServiceModel.ServiceKnownType(typeof(GetOrderListByUserResponse))]
        [System.ServiceModel.OperationContractAttribute(Action="urn:StWebApiSoapServer", ReplyAction="*")]
        [System.ServiceModel.ServiceKnownType(typeof(GetOrderListResponse))]
        [System.ServiceModel.ServiceKnownType(typeof(GetOrderStatusListResponse))]
        [return: System.ServiceModel.MessageParameterAttribute(Name="GetOrderPaymentResponse")]
        GetOrderPaymentResponse[] GetOrderPayment([System.ServiceModel.MessageParameterAttribute(Name="GetOrderPayment")] GetOrderPayment GetOrderPayment1);
        
        [System.ServiceModel.ServiceKnownType(typeof(GetOrderProductListResponse))]
        [System.ServiceModel.ServiceKnownType(typeof(GetOrderListByUserResponse))]
        [System.ServiceModel.ServiceKnownType(typeof(GetOrderPaymentResponse))]
        [System.ServiceModel.ServiceKnownType(typeof(GetOrderStatusListResponse))]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.ServiceKnownType(typeof(GetOrderListResponse))]
        [System.ServiceModel.OperationContractAttribute(Action="urn:StWebApiSoapServer", ReplyAction="*")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="SetOrderPaymentStatusResponse")]
        SetOrderPaymentStatusResponse SetOrderPaymentStatus([System.ServiceModel.MessageParameterAttribute(Name="SetOrderPaymentStatus")] SetOrderPaymentStatus SetOrderPaymentStatus1);
        
        [System.ServiceModel.ServiceKnownType(typeof(GetOrderProductListResponse))]
        [System.ServiceModel.ServiceKnownType(typeof(GetOrderListByUserResponse))]
        [System.ServiceModel.ServiceKnownType(typeof(GetOrderPaymentResponse))]
        [System.ServiceModel.ServiceKnownType(typeof(GetOrderStatusListResponse))]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.ServiceKnownType(typeof(GetOrderListResponse))]
        [System.ServiceModel.OperationContractAttribute(Action="urn:StWebApiSoapServer", ReplyAction="*")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="UpdateOrderDeliveryNumberResponse")]
        UpdateOrderDeliveryNumberResponse UpdateOrderDeliveryNumber([System.ServiceModel.MessageParameterAttribute(Name="UpdateOrderDeliveryNumber")] UpdateOrderDeliveryNumber UpdateOrderDeliveryNumber1);
        
        [System.ServiceModel.ServiceKnownType(typeof(GetOrderListResponse))]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.ServiceKnownType(typeof(GetOrderPaymentResponse))]
        [System.ServiceModel.ServiceKnownType(typeof(GetOrderProductListResponse))]
        [System.ServiceModel.ServiceKnownType(typeof(GetOrderListByUserResponse))]
        [System.ServiceModel.ServiceKnownType(typeof(GetOrderStatusListResponse))]
        [System.ServiceModel.OperationContractAttribute(Action="urn:StWebApiSoapServer", ReplyAction="*")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="UpdateOrderResponse")]
        UpdateOrderResponse UpdateOrder([System.ServiceModel.MessageParameterAttribute(Name="UpdateOrder")] UpdateOrder UpdateOrder1);
    }
}
