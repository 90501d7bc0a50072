namespace SELTENIX.ERP.Int.NorvaNor.Category {
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1015")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="urn:StWebApi")]
    public class DeleteCategory : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string idField;
        
        private string _session_hashField;
        
        private string _cultureField;
        
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedField;
        
        [System.Xml.Serialization.SoapElementAttribute(DataType="integer")]
        public string id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
                this.RaisePropertyChanged("id");
            }
        }
        
        public string _session_hash {
            get {
                return this._session_hashField;
            }
            set {
                this._session_hashField = value;
                this.RaisePropertyChanged("_session_hash");
            }
        }
        
        public string _culture {
            get {
                return this._cultureField;
            }
            set {
                this._cultureField = value;
                this.RaisePropertyChanged("_culture");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                System.ComponentModel.PropertyChangedEventHandler prevPropertyChanged;
                System.ComponentModel.PropertyChangedEventHandler newPropertyChanged = this.propertyChangedField;
                do {
                    prevPropertyChanged = newPropertyChanged;
                    System.ComponentModel.PropertyChangedEventHandler comboPropertyChanged = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(prevPropertyChanged, value)));
                    newPropertyChanged = System.Threading.Interlocked.CompareExchange(ref this.propertyChangedField, comboPropertyChanged, prevPropertyChanged);
                }
                while ((object)newPropertyChanged != (object)prevPropertyChanged);
            }
            remove {
                System.ComponentModel.PropertyChangedEventHandler prevPropertyChanged;
                System.ComponentModel.PropertyChangedEventHandler newPropertyChanged = this.propertyChangedField;
                do {
                    prevPropertyChanged = newPropertyChanged;
                    System.ComponentModel.PropertyChangedEventHandler comboPropertyChanged = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(prevPropertyChanged, value)));
                    newPropertyChanged = System.Threading.Interlocked.CompareExchange(ref this.propertyChangedField, comboPropertyChanged, prevPropertyChanged);
                }
                while ((object)newPropertyChanged != (object)prevPropertyChanged);
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedField;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1015")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="urn:StWebApi")]
    public class GetCategory : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string idField;
        
        private string _session_hashField;
        
        private string _cultureField;
        
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedField;
        
        [System.Xml.Serialization.SoapElementAttribute(DataType="integer")]
        public string id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
                this.RaisePropertyChanged("id");
            }
        }
        
        public string _session_hash {
            get {
                return this._session_hashField;
            }
            set {
                this._session_hashField = value;
                this.RaisePropertyChanged("_session_hash");
            }
        }
        
        public string _culture {
            get {
                return this._cultureField;
            }
            set {
                this._cultureField = value;
                this.RaisePropertyChanged("_culture");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                System.ComponentModel.PropertyChangedEventHandler prevPropertyChanged;
                System.ComponentModel.PropertyChangedEventHandler newPropertyChanged = this.propertyChangedField;
                do {
                    prevPropertyChanged = newPropertyChanged;
                    System.ComponentModel.PropertyChangedEventHandler comboPropertyChanged = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(prevPropertyChanged, value)));
                    newPropertyChanged = System.Threading.Interlocked.CompareExchange(ref this.propertyChangedField, comboPropertyChanged, prevPropertyChanged);
                }
                while ((object)newPropertyChanged != (object)prevPropertyChanged);
            }
            remove {
                System.ComponentModel.PropertyChangedEventHandler prevPropertyChanged;
                System.ComponentModel.PropertyChangedEventHandler newPropertyChanged = this.propertyChangedField;
                do {
                    prevPropertyChanged = newPropertyChanged;
                    System.ComponentModel.PropertyChangedEventHandler comboPropertyChanged = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(prevPropertyChanged, value)));
                    newPropertyChanged = System.Threading.Interlocked.CompareExchange(ref this.propertyChangedField, comboPropertyChanged, prevPropertyChanged);
                }
                while ((object)newPropertyChanged != (object)prevPropertyChanged);
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedField;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1015")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="urn:StWebApi")]
    public class UpdateCategoryResponse : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string _updateField;
        
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedField;
        
        [System.Xml.Serialization.SoapElementAttribute(DataType="integer")]
        public string _update {
            get {
                return this._updateField;
            }
            set {
                this._updateField = value;
                this.RaisePropertyChanged("_update");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                System.ComponentModel.PropertyChangedEventHandler prevPropertyChanged;
                System.ComponentModel.PropertyChangedEventHandler newPropertyChanged = this.propertyChangedField;
                do {
                    prevPropertyChanged = newPropertyChanged;
                    System.ComponentModel.PropertyChangedEventHandler comboPropertyChanged = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(prevPropertyChanged, value)));
                    newPropertyChanged = System.Threading.Interlocked.CompareExchange(ref this.propertyChangedField, comboPropertyChanged, prevPropertyChanged);
                }
                while ((object)newPropertyChanged != (object)prevPropertyChanged);
            }
            remove {
                System.ComponentModel.PropertyChangedEventHandler prevPropertyChanged;
                System.ComponentModel.PropertyChangedEventHandler newPropertyChanged = this.propertyChangedField;
                do {
                    prevPropertyChanged = newPropertyChanged;
                    System.ComponentModel.PropertyChangedEventHandler comboPropertyChanged = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(prevPropertyChanged, value)));
                    newPropertyChanged = System.Threading.Interlocked.CompareExchange(ref this.propertyChangedField, comboPropertyChanged, prevPropertyChanged);
                }
                while ((object)newPropertyChanged != (object)prevPropertyChanged);
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedField;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1015")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="urn:StWebApi")]
    public class AddCategoryResponse : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string idField;
        
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedField;
        
        [System.Xml.Serialization.SoapElementAttribute(DataType="integer")]
        public string id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
                this.RaisePropertyChanged("id");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                System.ComponentModel.PropertyChangedEventHandler prevPropertyChanged;
                System.ComponentModel.PropertyChangedEventHandler newPropertyChanged = this.propertyChangedField;
                do {
                    prevPropertyChanged = newPropertyChanged;
                    System.ComponentModel.PropertyChangedEventHandler comboPropertyChanged = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(prevPropertyChanged, value)));
                    newPropertyChanged = System.Threading.Interlocked.CompareExchange(ref this.propertyChangedField, comboPropertyChanged, prevPropertyChanged);
                }
                while ((object)newPropertyChanged != (object)prevPropertyChanged);
            }
            remove {
                System.ComponentModel.PropertyChangedEventHandler prevPropertyChanged;
                System.ComponentModel.PropertyChangedEventHandler newPropertyChanged = this.propertyChangedField;
                do {
                    prevPropertyChanged = newPropertyChanged;
                    System.ComponentModel.PropertyChangedEventHandler comboPropertyChanged = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(prevPropertyChanged, value)));
                    newPropertyChanged = System.Threading.Interlocked.CompareExchange(ref this.propertyChangedField, comboPropertyChanged, prevPropertyChanged);
                }
                while ((object)newPropertyChanged != (object)prevPropertyChanged);
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedField;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class stCategoryPortTypeClient : System.ServiceModel.ClientBase<stCategoryPortType>, stCategoryPortType {
        
        public stCategoryPortTypeClient() {
        }
        
        public stCategoryPortTypeClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public stCategoryPortTypeClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public stCategoryPortTypeClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public stCategoryPortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public SELTENIX.ERP.Int.NorvaNor.Category.AddCategoryResponse AddCategory(SELTENIX.ERP.Int.NorvaNor.Category.AddCategory AddCategory1) {
            return base.Channel.AddCategory(AddCategory1);
        }
        
        public SELTENIX.ERP.Int.NorvaNor.Category.UpdateCategoryResponse UpdateCategory(SELTENIX.ERP.Int.NorvaNor.Category.UpdateCategory UpdateCategory1) {
            return base.Channel.UpdateCategory(UpdateCategory1);
        }
        
        public SELTENIX.ERP.Int.NorvaNor.Category.GetCategoryResponse GetCategory(SELTENIX.ERP.Int.NorvaNor.Category.GetCategory GetCategory1) {
            return base.Channel.GetCategory(GetCategory1);
        }
        
        public SELTENIX.ERP.Int.NorvaNor.Category.DeleteCategoryResponse DeleteCategory(SELTENIX.ERP.Int.NorvaNor.Category.DeleteCategory DeleteCategory1) {
            return base.Channel.DeleteCategory(DeleteCategory1);
        }
        
        public SELTENIX.ERP.Int.NorvaNor.Category.GetCategoryListResponse[] GetCategoryList(SELTENIX.ERP.Int.NorvaNor.Category.GetCategoryList GetCategoryList1) {
            return base.Channel.GetCategoryList(GetCategoryList1);
        }
        
        public SELTENIX.ERP.Int.NorvaNor.Category.CountCategoryResponse CountCategory(SELTENIX.ERP.Int.NorvaNor.Category.CountCategory CountCategory1) {
            return base.Channel.CountCategory(CountCategory1);
        }
        
        public SELTENIX.ERP.Int.NorvaNor.Category.GetCategoryChildrensResponse[] GetCategoryChildrens(SELTENIX.ERP.Int.NorvaNor.Category.GetCategoryChildrens GetCategoryChildrens1) {
            return base.Channel.GetCategoryChildrens(GetCategoryChildrens1);
        }
        
        public SELTENIX.ERP.Int.NorvaNor.Category.getProductCategoryListResponse[] getProductCategoryList(SELTENIX.ERP.Int.NorvaNor.Category.getProductCategoryList getProductCategoryList1) {
            return base.Channel.getProductCategoryList(getProductCategoryList1);
        }
    }
}
