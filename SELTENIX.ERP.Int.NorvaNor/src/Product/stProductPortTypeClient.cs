namespace SELTENIX.ERP.Int.NorvaNor.Product {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class stProductPortTypeClient : System.ServiceModel.ClientBase<stProductPortType>, stProductPortType {
        
        public stProductPortTypeClient() {
        }
        
        public stProductPortTypeClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public stProductPortTypeClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public stProductPortTypeClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public stProductPortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        /// <remarks/>
        public AddProductResponse AddProduct(AddProduct AddProduct1) {
            return base.Channel.AddProduct(AddProduct1);
        }
        
        /// <remarks/>
        public UpdateProductResponse UpdateProduct(UpdateProduct UpdateProduct1) {
            return base.Channel.UpdateProduct(UpdateProduct1);
        }
        
        /// <remarks/>
        public UpdateProductByCodeResponse UpdateProductByCode(UpdateProductByCode UpdateProductByCode1) {
            return base.Channel.UpdateProductByCode(UpdateProductByCode1);
        }
        
        /// <remarks/>
        public GetProductResponse GetProduct(GetProduct GetProduct1) {
            return base.Channel.GetProduct(GetProduct1);
        }
        
        /// <remarks/>
        public GetProductByCodeResponse GetProductByCode(GetProductByCode GetProductByCode1) {
            return base.Channel.GetProductByCode(GetProductByCode1);
        }
        
        /// <remarks/>
        public DeleteProductResponse DeleteProduct(DeleteProduct DeleteProduct1) {
            return base.Channel.DeleteProduct(DeleteProduct1);
        }
        
        /// <remarks/>
        public GetProductListResponse[] GetProductList(GetProductList GetProductList1) {
            return base.Channel.GetProductList(GetProductList1);
        }
        
        /// <remarks/>
        public CountProductResponse CountProduct(CountProduct CountProduct1) {
            return base.Channel.CountProduct(CountProduct1);
        }
        
        /// <remarks/>
        public AssignProductToCategoryResponse AssignProductToCategory(AssignProductToCategory AssignProductToCategory1) {
            return base.Channel.AssignProductToCategory(AssignProductToCategory1);
        }
        
        /// <remarks/>
        public RemoveProductFromCategoryResponse RemoveProductFromCategory(RemoveProductFromCategory RemoveProductFromCategory1) {
            return base.Channel.RemoveProductFromCategory(RemoveProductFromCategory1);
        }
        
        /// <remarks/>
        public GetAvailabilityListResponse[] GetAvailabilityList(GetAvailabilityList GetAvailabilityList1) {
            return base.Channel.GetAvailabilityList(GetAvailabilityList1);
        }
        
        /// <remarks/>
        public GetAvailabilityResponse GetAvailability(GetAvailability GetAvailability1) {
            return base.Channel.GetAvailability(GetAvailability1);
        }
        
        /// <remarks/>
        public AddAvailabilityResponse AddAvailability(AddAvailability AddAvailability1) {
            return base.Channel.AddAvailability(AddAvailability1);
        }
        
        /// <remarks/>
        public UpdateAvailabilityResponse UpdateAvailability(UpdateAvailability UpdateAvailability1) {
            return base.Channel.UpdateAvailability(UpdateAvailability1);
        }
        
        /// <remarks/>
        public CountAvailabilityResponse CountAvailability(CountAvailability CountAvailability1) {
            return base.Channel.CountAvailability(CountAvailability1);
        }
        
        /// <remarks/>
        public DeleteAvailabilityResponse DeleteAvailability(DeleteAvailability DeleteAvailability1) {
            return base.Channel.DeleteAvailability(DeleteAvailability1);
        }
        
        /// <remarks/>
        public GetProductImageListResponse[] GetProductImageList(GetProductImageList GetProductImageList1) {
            return base.Channel.GetProductImageList(GetProductImageList1);
        }
        
        /// <remarks/>
        public GetProductImageResponse GetProductImage(GetProductImage GetProductImage1) {
            return base.Channel.GetProductImage(GetProductImage1);
        }
        
        /// <remarks/>
        public AddProductImageResponse AddProductImage(AddProductImage AddProductImage1) {
            return base.Channel.AddProductImage(AddProductImage1);
        }
        
        /// <remarks/>
        public CountProductImageResponse CountProductImage(CountProductImage CountProductImage1) {
            return base.Channel.CountProductImage(CountProductImage1);
        }
        
        /// <remarks/>
        public DeleteProductImageResponse DeleteProductImage(DeleteProductImage DeleteProductImage1) {
            return base.Channel.DeleteProductImage(DeleteProductImage1);
        }
        
        /// <remarks/>
        public AddTaxResponse AddTax(AddTax AddTax1) {
            return base.Channel.AddTax(AddTax1);
        }
        
        /// <remarks/>
        public UpdateTaxResponse UpdateTax(UpdateTax UpdateTax1) {
            return base.Channel.UpdateTax(UpdateTax1);
        }
        
        /// <remarks/>
        public DeleteTaxResponse DeleteTax(DeleteTax DeleteTax1) {
            return base.Channel.DeleteTax(DeleteTax1);
        }
        
        /// <remarks/>
        public GetTaxListResponse[] GetTaxList(GetTaxList GetTaxList1) {
            return base.Channel.GetTaxList(GetTaxList1);
        }
    }
}
