// The shop's web API backend service (urn:StWebApi, RPC/encoded): log-in and session test. Not
// generated into this part; written from its callers (part 037), with only the members they use.
using System.ServiceModel;
using System.Xml.Serialization;

namespace SELTENIX.ERP.Int.NorvaNor.WebApi {
    
    [ServiceContract(Namespace = "urn:StWebApi", ConfigurationName = "WebApi.stWebApiBackendPortType")]
    public interface stWebApiBackendPortType {
        
        [OperationContract(Action = "urn:StWebApiSoapServer", ReplyAction = "*")]
        [XmlSerializerFormat(Style = OperationFormatStyle.Rpc, SupportFaults = true, Use = OperationFormatUse.Encoded)]
        [return: MessageParameter(Name = "doLoginResponse")]
        doLoginResponse doLogin([MessageParameter(Name = "doLogin")] doLogin doLogin1);
        
        [OperationContract(Action = "urn:StWebApiSoapServer", ReplyAction = "*")]
        [XmlSerializerFormat(Style = OperationFormatStyle.Rpc, SupportFaults = true, Use = OperationFormatUse.Encoded)]
        [return: MessageParameter(Name = "testResponse")]
        testResponse test([MessageParameter(Name = "test")] test test1);
    }
    
    public class stWebApiBackendPortTypeClient : ClientBase<stWebApiBackendPortType> {
        
        public stWebApiBackendPortTypeClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public doLoginResponse doLogin(doLogin doLogin1) {
            return base.Channel.doLogin(doLogin1);
        }
        
        public testResponse test(test test1) {
            return base.Channel.test(test1);
        }
    }
    
    [SoapType(Namespace = "urn:StWebApi")]
    public class doLogin {
        public string username { get; set; }
        public string password { get; set; }
    }
    
    [SoapType(Namespace = "urn:StWebApi")]
    public class doLoginResponse {
        public string hash { get; set; }
    }
    
    [SoapType(Namespace = "urn:StWebApi")]
    public class test {
        public string echo { get; set; }
        public string _session_hash { get; set; }
    }
    
    [SoapType(Namespace = "urn:StWebApi")]
    public class testResponse { }
}
