namespace SELTENIX.ERP.Int.NorvaNor.Producer {
    /// <summary>
    /// Client of the shop's producer service; the endpoint comes from the host's configuration
    /// (endpointConfigurationName) and the shop's address.
    /// </summary>
    public class stProducerPortTypeClient : System.ServiceModel.ClientBase<stProducerPortType> {
        
        public stProducerPortTypeClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public AddProducerResponse AddProducer(AddProducer AddProducer1) {
            return base.Channel.AddProducer(AddProducer1);
        }
        
        public GetProducerListResponse[] GetProducerList(GetProducerList GetProducerList1) {
            return base.Channel.GetProducerList(GetProducerList1);
        }
    }
}
