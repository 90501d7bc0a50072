namespace SELTENIX.ERP.Int.NorvaNor.User
{
    using System.ServiceModel;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [ServiceContractAttribute(Namespace="urn:StWebApi", ConfigurationName="User.stUserPortType")]
    public interface stUserPortType
    {
        
        [OperationContractAttribute(Action="urn:StWebApiSoapServer", ReplyAction="*")]
        [XmlSerializerFormatAttribute(Style=OperationFormatStyle.Rpc, SupportFaults=true, Use=OperationFormatUse.Encoded)]
        [ServiceKnownTypeAttribute(typeof(SELTENIX.ERP.Int.NorvaNor.User.GetUserListResponse))]
        [ServiceKnownTypeAttribute(typeof(SELTENIX.ERP.Int.NorvaNor.User.GetUserProfileListResponse))]
        [return: MessageParameterAttribute(Name="AddUserResponse")]
        AddUserResponse AddUser([MessageParameterAttribute(Name="AddUser")] AddUser AddUser1);
        
        [OperationContractAttribute(Action="urn:StWebApiSoapServer", ReplyAction="*")]
        [XmlSerializerFormatAttribute(Style=OperationFormatStyle.Rpc, SupportFaults=true, Use=OperationFormatUse.Encoded)]
        [ServiceKnownTypeAttribute(typeof(SELTENIX.ERP.Int.NorvaNor.User.GetUserListResponse))]
        [ServiceKnownTypeAttribute(typeof(SELTENIX.ERP.Int.NorvaNor.User.GetUserProfileListResponse))]
        [return: MessageParameterAttribute(Name="UpdateUserResponse")]
        UpdateUserResponse UpdateUser([MessageParameterAttribute(Name="UpdateUser")] UpdateUser UpdateUser1);
        
        [OperationContractAttribute(Action="urn:StWebApiSoapServer", ReplyAction="*")]
        [XmlSerializerFormatAttribute(Style=OperationFormatStyle.Rpc, SupportFaults=true, Use=OperationFormatUse.Encoded)]
        [ServiceKnownTypeAttribute(typeof(SELTENIX.ERP.Int.NorvaNor.User.GetUserListResponse))]
        [ServiceKnownTypeAttribute(typeof(SELTENIX.ERP.Int.NorvaNor.User.GetUserProfileListResponse))]
        [return: MessageParameterAttribute(Name="GetUserResponse")]
        GetUserResponse GetUser([MessageParameterAttribute(Name="GetUser")] GetUser GetUser1);
        
        [OperationContractAttribute(Action="urn:StWebApiSoapServer", ReplyAction="*")]
        [XmlSerializerFormatAttribute(Style=OperationFormatStyle.Rpc, SupportFaults=true, Use=OperationFormatUse.Encoded)]
        [ServiceKnownTypeAttribute(typeof(SELTENIX.ERP.Int.NorvaNor.User.GetUserListResponse))]
        [ServiceKnownTypeAttribute(typeof(SELTENIX.ERP.Int.NorvaNor.User.GetUserProfileListResponse))]
        [return: MessageParameterAttribute(Name="DeleteUserResponse")]
        DeleteUserResponse DeleteUser([MessageParameterAttribute(Name="DeleteUser")] DeleteUser DeleteUser1);
        
        [OperationContractAttribute(Action="urn:StWebApiSoapServer", ReplyAction="*")]
        [XmlSerializerFormatAttribute(Style=OperationFormatStyle.Rpc, SupportFaults=true, Use=OperationFormatUse.Encoded)]
        [ServiceKnownTypeAttribute(typeof(SELTENIX.ERP.Int.NorvaNor.User.GetUserListResponse))]
        [ServiceKnownTypeAttribute(typeof(SELTENIX.ERP.Int.NorvaNor.User.GetUserProfileListResponse))]
        [return: MessageParameterAttribute(Name="GetUserListResponse")]
        GetUserListResponse[] GetUserList([MessageParameterAttribute(Name="GetUserList")] GetUserList GetUserList1);
        
        [OperationContractAttribute(Action="urn:StWebApiSoapServer", ReplyAction="*")]
        [XmlSerializerFormatAttribute(Style=OperationFormatStyle.Rpc, SupportFaults=true, Use=OperationFormatUse.Encoded)]
        [ServiceKnownTypeAttribute(typeof(SELTENIX.ERP.Int.NorvaNor.User.GetUserListResponse))]
        [ServiceKnownTypeAttribute(typeof(SELTENIX.ERP.Int.NorvaNor.User.GetUserProfileListResponse))]
        [return: MessageParameterAttribute(Name="CountUserResponse")]
        CountUserResponse CountUser([MessageParameterAttribute(Name="CountUser")] CountUser CountUser1);
        
        [OperationContractAttribute(Action="urn:StWebApiSoapServer", ReplyAction="*")]
        [XmlSerializerFormatAttribute(Style=OperationFormatStyle.Rpc, SupportFaults=true, Use=OperationFormatUse.Encoded)]
        [ServiceKnownTypeAttribute(typeof(SELTENIX.ERP.Int.NorvaNor.User.GetUserListResponse))]
        [ServiceKnownTypeAttribute(typeof(SELTENIX.ERP.Int.NorvaNor.User.GetUserProfileListResponse))]
        [return: MessageParameterAttribute(Name="GetUserProfileListResponse")]
        GetUserProfileListResponse[] GetUserProfileList([MessageParameterAttribute(Name="GetUserProfileList")] GetUserProfileList GetUserProfileList1);
        
        [OperationContractAttribute(Action="urn:StWebApiSoapServer", ReplyAction="*")]
        [XmlSerializerFormatAttribute(Style=OperationFormatStyle.Rpc, SupportFaults=true, Use=OperationFormatUse.Encoded)]
        [ServiceKnownTypeAttribute(typeof(SELTENIX.ERP.Int.NorvaNor.User.GetUserListResponse))]
        [ServiceKnownTypeAttribute(typeof(SELTENIX.ERP.Int.NorvaNor.User.GetUserProfileListResponse))]
        [return: MessageParameterAttribute(Name="AddUserProfileResponse")]
        AddUserProfileResponse AddUserProfile([MessageParameterAttribute(Name="AddUserProfile")] AddUserProfile AddUserProfile1);
        
        [OperationContractAttribute(Action="urn:StWebApiSoapServer", ReplyAction="*")]
        [XmlSerializerFormatAttribute(Style=OperationFormatStyle.Rpc, SupportFaults=true, Use=OperationFormatUse.Encoded)]
        [ServiceKnownTypeAttribute(typeof(SELTENIX.ERP.Int.NorvaNor.User.GetUserListResponse))]
        [ServiceKnownTypeAttribute(typeof(SELTENIX.ERP.Int.NorvaNor.User.GetUserProfileListResponse))]
        [return: MessageParameterAttribute(Name="UpdateUserProfileResponse")]
        UpdateUserProfileResponse UpdateUserProfile([MessageParameterAttribute(Name="UpdateUserProfile")] UpdateUserProfile UpdateUserProfile1);
        
        [OperationContractAttribute(Action="urn:StWebApiSoapServer", ReplyAction="*")]
        [XmlSerializerFormatAttribute(Style=OperationFormatStyle.Rpc, SupportFaults=true, Use=OperationFormatUse.Encoded)]
        [ServiceKnownTypeAttribute(typeof(SELTENIX.ERP.Int.NorvaNor.User.GetUserListResponse))]
        [ServiceKnownTypeAttribute(typeof(SELTENIX.ERP.Int.NorvaNor.User.GetUserProfileListResponse))]
        [return: MessageParameterAttribute(Name="DeleteUserProfileResponse")]
        DeleteUserProfileResponse DeleteUserProfile([MessageParameterAttribute(Name="DeleteUserProfile")] DeleteUserProfile DeleteUserProfile1);
        
        [OperationContractAttribute(Action="urn:StWebApiSoapServer", ReplyAction="*")]
        [XmlSerializerFormatAttribute(Style=OperationFormatStyle.Rpc, SupportFaults=true, Use=OperationFormatUse.Encoded)]
        [ServiceKnownTypeAttribute(typeof(SELTENIX.ERP.Int.NorvaNor.User.GetUserListResponse))]
        [ServiceKnownTypeAttribute(typeof(SELTENIX.ERP.Int.NorvaNor.User.GetUserProfileListResponse))]
        [return: MessageParameterAttribute(Name="GetUserProfileResponse")]
        GetUserProfileResponse GetUserProfile([MessageParameterAttribute(Name="GetUserProfile")] GetUserProfile GetUserProfile1);
        
        [OperationContractAttribute(Action="urn:StWebApiSoapServer", ReplyAction="*")]
        [XmlSerializerFormatAttribute(Style=OperationFormatStyle.Rpc, SupportFaults=true, Use=OperationFormatUse.Encoded)]
        [ServiceKnownTypeAttribute(typeof(SELTENIX.ERP.Int.NorvaNor.User.GetUserListResponse))]
        [ServiceKnownTypeAttribute(typeof(SELTENIX.ERP.Int.NorvaNor.User.GetUserProfileListResponse))]
        [return: MessageParameterAttribute(Name="CountUserProfileResponse")]
        CountUserProfileResponse CountUserProfile([MessageParameterAttribute(Name="CountUserProfile")] CountUserProfile CountUserProfile1);
    }
}
