namespace SELTENIX.ERP.Int.NorvaNor.Producer {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="urn:StWebApi", ConfigurationName="Producer.stProducerPortType")]
    public interface stProducerPortType {
        
        [System.ServiceModel.ServiceKnownType(typeof(GetProducerListResponse))]
        [System.ServiceModel.OperationContractAttribute(Action="urn:StWebApiSoapServer", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="AddProducerResponse")]
        AddProducerResponse AddProducer([System.ServiceModel.MessageParameterAttribute(Name="AddProducer")] AddProducer AddProducer1);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.ServiceKnownType(typeof(GetProducerListResponse))]
        [System.ServiceModel.OperationContractAttribute(Action="urn:StWebApiSoapServer", ReplyAction="*")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="UpdateProducerResponse")]
        UpdateProducerResponse UpdateProducer([System.ServiceModel.MessageParameterAttribute(Name="UpdateProducer")] UpdateProducer UpdateProducer1);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.ServiceKnownType(typeof(GetProducerListResponse))]
        [System.ServiceModel.OperationContractAttribute(Action="urn:StWebApiSoapServer", ReplyAction="*")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="GetProducerResponse")]
        GetProducerResponse GetProducer([System.ServiceModel.MessageParameterAttribute(Name="GetProducer")] GetProducer GetProducer1);
        
        [System.ServiceModel.ServiceKnownType(typeof(GetProducerListResponse))]
        [System.ServiceModel.OperationContractAttribute(Action="urn:StWebApiSoapServer", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="DeleteProducerResponse")]
        DeleteProducerResponse DeleteProducer([System.ServiceModel.MessageParameterAttribute(Name="DeleteProducer")] DeleteProducer DeleteProducer1);
        
        [System.ServiceModel.ServiceKnownType(typeof(GetProducerListResponse))]
        [System.ServiceModel.OperationContractAttribute(Action="urn:StWebApiSoapServer", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="CountProducerResponse")]
        CountProducerResponse CountProducer([System.ServiceModel.MessageParameterAttribute(Name="CountProducer")] CountProducer CountProducer1);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, SupportFaults=true, Use=System.ServiceModel.OperationFormatUse.Encoded)]
        [System.ServiceModel.ServiceKnownType(typeof(GetProducerListResponse))]
        [System.ServiceModel.OperationContractAttribute(Action="urn:StWebApiSoapServer", ReplyAction="*")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="GetProducerListResponse")]
        GetProducerListResponse[] GetProducerList([System.ServiceModel.MessageParameterAttribute(Name="GetProducerList")] GetProducerList GetProducerList1);
    }
}
