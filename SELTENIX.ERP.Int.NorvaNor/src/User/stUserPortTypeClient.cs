namespace SELTENIX.ERP.Int.NorvaNor.User {
    /// <summary>
    /// Client of the shop's user service; the endpoint comes from the host's configuration
    /// (endpointConfigurationName) and the shop's address.
    /// </summary>
    public class stUserPortTypeClient : System.ServiceModel.ClientBase<stUserPortType> {
        
        public stUserPortTypeClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
    }
}
