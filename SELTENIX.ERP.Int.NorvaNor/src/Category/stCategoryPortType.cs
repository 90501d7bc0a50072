namespace SELTENIX.ERP.Int.NorvaNor.Category {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="urn:StWebApi", ConfigurationName="Category.stCategoryPortType")]
    public interface stCategoryPortType {
        
        /// <remarks/>
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetCategoryListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(getProductCategoryListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetCategoryChildrensResponse))]
        [System.ServiceModel.OperationContractAttribute(Action="urn:StWebApiSoapServer", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, Use=System.ServiceModel.OperationFormatUse.Encoded, SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="AddCategoryResponse")]
        AddCategoryResponse AddCategory([System.ServiceModel.MessageParameterAttribute(Name="AddCategory")] AddCategory AddCategory1);
        
        /// <remarks/>
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetCategoryListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(getProductCategoryListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetCategoryChildrensResponse))]
        [System.ServiceModel.OperationContractAttribute(Action="urn:StWebApiSoapServer", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, Use=System.ServiceModel.OperationFormatUse.Encoded, SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="UpdateCategoryResponse")]
        UpdateCategoryResponse UpdateCategory([System.ServiceModel.MessageParameterAttribute(Name="UpdateCategory")] UpdateCategory UpdateCategory1);
        
        /// <remarks/>
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetCategoryListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(getProductCategoryListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetCategoryChildrensResponse))]
        [System.ServiceModel.OperationContractAttribute(Action="urn:StWebApiSoapServer", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, Use=System.ServiceModel.OperationFormatUse.Encoded, SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="GetCategoryResponse")]
        GetCategoryResponse GetCategory([System.ServiceModel.MessageParameterAttribute(Name="GetCategory")] GetCategory GetCategory1);
        
        /// <remarks/>
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetCategoryListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(getProductCategoryListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetCategoryChildrensResponse))]
        [System.ServiceModel.OperationContractAttribute(Action="urn:StWebApiSoapServer", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, Use=System.ServiceModel.OperationFormatUse.Encoded, SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="DeleteCategoryResponse")]
        DeleteCategoryResponse DeleteCategory([System.ServiceModel.MessageParameterAttribute(Name="DeleteCategory")] DeleteCategory DeleteCategory1);
        
        /// <remarks/>
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetCategoryListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(getProductCategoryListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetCategoryChildrensResponse))]
        [System.ServiceModel.OperationContractAttribute(Action="urn:StWebApiSoapServer", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, Use=System.ServiceModel.OperationFormatUse.Encoded, SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="GetCategoryListResponse")]
        GetCategoryListResponse[] GetCategoryList([System.ServiceModel.MessageParameterAttribute(Name="GetCategoryList")] GetCategoryList GetCategoryList1);
        
        /// <remarks/>
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetCategoryListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(getProductCategoryListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetCategoryChildrensResponse))]
        [System.ServiceModel.OperationContractAttribute(Action="urn:StWebApiSoapServer", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, Use=System.ServiceModel.OperationFormatUse.Encoded, SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="CountCategoryResponse")]
        CountCategoryResponse CountCategory([System.ServiceModel.MessageParameterAttribute(Name="CountCategory")] CountCategory CountCategory1);
        
        /// <remarks/>
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetCategoryListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(getProductCategoryListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetCategoryChildrensResponse))]
        [System.ServiceModel.OperationContractAttribute(Action="urn:StWebApiSoapServer", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, Use=System.ServiceModel.OperationFormatUse.Encoded, SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="GetCategoryChildrensResponse")]
        GetCategoryChildrensResponse[] GetCategoryChildrens([System.ServiceModel.MessageParameterAttribute(Name="GetCategoryChildrens")] GetCategoryChildrens GetCategoryChildrens1);
        
        /// <remarks/>
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetCategoryListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(getProductCategoryListResponse))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(GetCategoryChildrensResponse))]
        [System.ServiceModel.OperationContractAttribute(Action="urn:StWebApiSoapServer", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(Style=System.ServiceModel.OperationFormatStyle.Rpc, Use=System.ServiceModel.OperationFormatUse.Encoded, SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="getProductCategoryListResponse")]
        getProductCategoryListResponse[] getProductCategoryList([System.ServiceModel.MessageParameterAttribute(Name="getProductCategoryList")] getProductCategoryList getProductCategoryList1);
    }
}
