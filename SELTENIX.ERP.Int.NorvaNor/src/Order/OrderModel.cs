namespace SELTENIX.ERP.Int.NorvaNor.Order {
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1015")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="urn:StWebApi")]
    public class GetOrderList : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string _offsetField;
        
        private string _limitField;
        
        private System.DateTime _modified_fromField;
        
        private bool _modified_fromFieldSpecified;
        
        private System.DateTime _modified_toField;
        
        private bool _modified_toFieldSpecified;
        
        private string _session_hashField;
        
        private string _cultureField;
        
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedField;
        
        [System.Xml.Serialization.SoapElementAttribute(DataType="integer")]
        public string _offset {
            get {
                return this._offsetField;
            }
            set {
                this._offsetField = value;
                this.RaisePropertyChanged("_offset");
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(DataType="integer")]
        public string _limit {
            get {
                return this._limitField;
            }
            set {
                this._limitField = value;
                this.RaisePropertyChanged("_limit");
            }
        }
        
        public System.DateTime _modified_from {
            get {
                return this._modified_fromField;
            }
            set {
                this._modified_fromField = value;
                this.RaisePropertyChanged("_modified_from");
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool _modified_fromSpecified {
            get {
                return this._modified_fromFieldSpecified;
            }
            set {
                this._modified_fromFieldSpecified = value;
                this.RaisePropertyChanged("_modified_fromSpecified");
            }
        }
        
        public System.DateTime _modified_to {
            get {
                return this._modified_toField;
            }
            set {
                this._modified_toField = value;
                this.RaisePropertyChanged("_modified_to");
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool _modified_toSpecified {
            get {
                return this._modified_toFieldSpecified;
            }
            set {
                this._modified_toFieldSpecified = value;
                this.RaisePropertyChanged("_modified_toSpecified");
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
    public class UpdateOrderResponse : object, System.ComponentModel.INotifyPropertyChanged {
        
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
    public class UpdateOrder : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string idField;
        
        private string merchant_notesField;
        
        private string order_delivery_numberField;
        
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
        
        public string merchant_notes {
            get {
                return this.merchant_notesField;
            }
            set {
                this.merchant_notesField = value;
                this.RaisePropertyChanged("merchant_notes");
            }
        }
        
        public string order_delivery_number {
            get {
                return this.order_delivery_numberField;
            }
            set {
                this.order_delivery_numberField = value;
                this.RaisePropertyChanged("order_delivery_number");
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
    public class UpdateOrderDeliveryNumberResponse : object, System.ComponentModel.INotifyPropertyChanged {
        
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
}
