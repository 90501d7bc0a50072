namespace SELTENIX.ERP.Int.NorvaNor.Order {
    using System.Xml.Serialization;
    

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1015")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="urn:StWebApi")]
    public partial class GetOrderResponse : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.DateTime created_atField;
        
        private bool created_atFieldSpecified;
        
        private System.DateTime updated_atField;
        
        private bool updated_atFieldSpecified;
        
        private string idField;
        
        private string numberField;
        
        private string is_confirmedField;
        
        private string sf_guard_user_idField;
        
        private string order_status_idField;
        
        private string descriptionField;
        
        private string order_user_data_delivery_countryField;
        
        private string order_user_data_delivery_nameField;
        
        private string order_user_data_delivery_surnameField;
        
        private string order_user_data_delivery_streetField;
        
        private string order_user_data_delivery_houseField;
        
        private string order_user_data_delivery_flatField;
        
        private string order_user_data_delivery_codeField;
        
        private string order_user_data_delivery_townField;
        
        private string order_user_data_delivery_phoneField;
        
        private string order_user_data_delivery_companyField;
        
        private string order_user_data_delivery_vat_numberField;
        
        private string order_user_data_billing_countryField;
        
        private string order_user_data_billing_nameField;
        
        private string order_user_data_billing_surnameField;
        
        private string order_user_data_billing_streetField;
        
        private string order_user_data_billing_houseField;
        
        private string order_user_data_billing_flatField;
        
        private string order_user_data_billing_codeField;
        
        private string order_user_data_billing_townField;
        
        private string order_user_data_billing_phoneField;
        
        private string order_user_data_billing_companyField;
        
        private string order_user_data_billing_vat_numberField;
        
        private string order_delivery_nameField;
        
        private double order_delivery_costField;
        
        private bool order_delivery_costFieldSpecified;
        
        private double order_delivery_taxField;
        
        private bool order_delivery_taxFieldSpecified;
        
        private string order_delivery_numberField;
        
        private string order_currency_nameField;
        
        private double order_currency_exchangeField;
        
        private bool order_currency_exchangeFieldSpecified;
        
        private string order_currency_shortcutField;
        
        private string order_user_data_billing_addressField;
        
        private string order_user_data_billing_address_moreField;
        
        private string order_user_data_delivery_addressField;
        
        private string order_user_data_delivery_address_moreField;
        
        private string order_user_data_delivery_full_nameField;
        
        private string order_user_data_billing_full_nameField;
        
        private string merchant_notesField;
        
        public System.DateTime created_at {
            get {
                return this.created_atField;
            }
            set {
                this.created_atField = value;
                this.RaisePropertyChanged("created_at");
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool created_atSpecified {
            get {
                return this.created_atFieldSpecified;
            }
            set {
                this.created_atFieldSpecified = value;
                this.RaisePropertyChanged("created_atSpecified");
            }
        }
        
        public System.DateTime updated_at {
            get {
                return this.updated_atField;
            }
            set {
                this.updated_atField = value;
                this.RaisePropertyChanged("updated_at");
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool updated_atSpecified {
            get {
                return this.updated_atFieldSpecified;
            }
            set {
                this.updated_atFieldSpecified = value;
                this.RaisePropertyChanged("updated_atSpecified");
            }
        }
        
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
        
        public string number {
            get {
                return this.numberField;
            }
            set {
                this.numberField = value;
                this.RaisePropertyChanged("number");
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(DataType="integer")]
        public string is_confirmed {
            get {
                return this.is_confirmedField;
            }
            set {
                this.is_confirmedField = value;
                this.RaisePropertyChanged("is_confirmed");
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(DataType="integer")]
        public string sf_guard_user_id {
            get {
                return this.sf_guard_user_idField;
            }
            set {
                this.sf_guard_user_idField = value;
                this.RaisePropertyChanged("sf_guard_user_id");
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(DataType="integer")]
        public string order_status_id {
            get {
                return this.order_status_idField;
            }
            set {
                this.order_status_idField = value;
                this.RaisePropertyChanged("order_status_id");
            }
        }
        
        public string description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
                this.RaisePropertyChanged("description");
            }
        }
        
        public string order_user_data_delivery_country {
            get {
                return this.order_user_data_delivery_countryField;
            }
            set {
                this.order_user_data_delivery_countryField = value;
                this.RaisePropertyChanged("order_user_data_delivery_country");
            }
        }
        
        public string order_user_data_delivery_name {
            get {
                return this.order_user_data_delivery_nameField;
            }
            set {
                this.order_user_data_delivery_nameField = value;
                this.RaisePropertyChanged("order_user_data_delivery_name");
            }
        }
        
        public string order_user_data_delivery_surname {
            get {
                return this.order_user_data_delivery_surnameField;
            }
            set {
                this.order_user_data_delivery_surnameField = value;
                this.RaisePropertyChanged("order_user_data_delivery_surname");
            }
        }
        
        public string order_user_data_delivery_street {
            get {
                return this.order_user_data_delivery_streetField;
            }
            set {
                this.order_user_data_delivery_streetField = value;
                this.RaisePropertyChanged("order_user_data_delivery_street");
            }
        }
        
        public string order_user_data_delivery_house {
            get {
                return this.order_user_data_delivery_houseField;
            }
            set {
                this.order_user_data_delivery_houseField = value;
                this.RaisePropertyChanged("order_user_data_delivery_house");
            }
        }
        
        public string order_user_data_delivery_flat {
            get {
                return this.order_user_data_delivery_flatField;
            }
            set {
                this.order_user_data_delivery_flatField = value;
                this.RaisePropertyChanged("order_user_data_delivery_flat");
            }
        }
        
        public string order_user_data_delivery_code {
            get {
                return this.order_user_data_delivery_codeField;
            }
            set {
                this.order_user_data_delivery_codeField = value;
                this.RaisePropertyChanged("order_user_data_delivery_code");
            }
        }
        
        public string order_user_data_delivery_town {
            get {
                return this.order_user_data_delivery_townField;
            }
            set {
                this.order_user_data_delivery_townField = value;
                this.RaisePropertyChanged("order_user_data_delivery_town");
            }
        }
        
        public string order_user_data_delivery_phone {
            get {
                return this.order_user_data_delivery_phoneField;
            }
            set {
                this.order_user_data_delivery_phoneField = value;
                this.RaisePropertyChanged("order_user_data_delivery_phone");
            }
        }
        
        public string order_user_data_delivery_company {
            get {
                return this.order_user_data_delivery_companyField;
            }
            set {
                this.order_user_data_delivery_companyField = value;
                this.RaisePropertyChanged("order_user_data_delivery_company");
            }
        }
        
        public string order_user_data_delivery_vat_number {
            get {
                return this.order_user_data_delivery_vat_numberField;
            }
            set {
                this.order_user_data_delivery_vat_numberField = value;
                this.RaisePropertyChanged("order_user_data_delivery_vat_number");
            }
        }
        
        public string order_user_data_billing_country {
            get {
                return this.order_user_data_billing_countryField;
            }
            set {
                this.order_user_data_billing_countryField = value;
                this.RaisePropertyChanged("order_user_data_billing_country");
            }
        }
        
        public string order_user_data_billing_name {
            get {
                return this.order_user_data_billing_nameField;
            }
            set {
                this.order_user_data_billing_nameField = value;
                this.RaisePropertyChanged("order_user_data_billing_name");
            }
        }
        
        public string order_user_data_billing_surname {
            get {
                return this.order_user_data_billing_surnameField;
            }
            set {
                this.order_user_data_billing_surnameField = value;
                this.RaisePropertyChanged("order_user_data_billing_surname");
            }
        }
        
        public string order_user_data_billing_street {
            get {
                return this.order_user_data_billing_streetField;
            }
            set {
                this.order_user_data_billing_streetField = value;
                this.RaisePropertyChanged("order_user_data_billing_street");
            }
        }
        
        public string order_user_data_billing_house {
            get {
                return this.order_user_data_billing_houseField;
            }
            set {
                this.order_user_data_billing_houseField = value;
                this.RaisePropertyChanged("order_user_data_billing_house");
            }
        }
        
        public string order_user_data_billing_flat {
            get {
                return this.order_user_data_billing_flatField;
            }
            set {
                this.order_user_data_billing_flatField = value;
                this.RaisePropertyChanged("order_user_data_billing_flat");
            }
        }
        
        public string order_user_data_billing_code {
            get {
                return this.order_user_data_billing_codeField;
            }
            set {
                this.order_user_data_billing_codeField = value;
                this.RaisePropertyChanged("order_user_data_billing_code");
            }
        }
        
        public string order_user_data_billing_town {
            get {
                return this.order_user_data_billing_townField;
            }
            set {
                this.order_user_data_billing_townField = value;
                this.RaisePropertyChanged("order_user_data_billing_town");
            }
        }
        
        public string order_user_data_billing_phone {
            get {
                return this.order_user_data_billing_phoneField;
            }
            set {
                this.order_user_data_billing_phoneField = value;
                this.RaisePropertyChanged("order_user_data_billing_phone");
            }
        }
        
        public string order_user_data_billing_company {
            get {
                return this.order_user_data_billing_companyField;
            }
            set {
                this.order_user_data_billing_companyField = value;
                this.RaisePropertyChanged("order_user_data_billing_company");
            }
        }
        
        public string order_user_data_billing_vat_number {
            get {
                return this.order_user_data_billing_vat_numberField;
            }
            set {
                this.order_user_data_billing_vat_numberField = value;
                this.RaisePropertyChanged("order_user_data_billing_vat_number");
            }
        }
        
        public string order_delivery_name {
            get {
                return this.order_delivery_nameField;
            }
            set {
                this.order_delivery_nameField = value;
                this.RaisePropertyChanged("order_delivery_name");
            }
        }
        
        public double order_delivery_cost {
            get {
                return this.order_delivery_costField;
            }
            set {
                this.order_delivery_costField = value;
                this.RaisePropertyChanged("order_delivery_cost");
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool order_delivery_costSpecified {
            get {
                return this.order_delivery_costFieldSpecified;
            }
            set {
                this.order_delivery_costFieldSpecified = value;
                this.RaisePropertyChanged("order_delivery_costSpecified");
            }
        }
        
        public double order_delivery_tax {
            get {
                return this.order_delivery_taxField;
            }
            set {
                this.order_delivery_taxField = value;
                this.RaisePropertyChanged("order_delivery_tax");
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool order_delivery_taxSpecified {
            get {
                return this.order_delivery_taxFieldSpecified;
            }
            set {
                this.order_delivery_taxFieldSpecified = value;
                this.RaisePropertyChanged("order_delivery_taxSpecified");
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
        
        public string order_currency_name {
            get {
                return this.order_currency_nameField;
            }
            set {
                this.order_currency_nameField = value;
                this.RaisePropertyChanged("order_currency_name");
            }
        }
        
        public double order_currency_exchange {
            get {
                return this.order_currency_exchangeField;
            }
            set {
                this.order_currency_exchangeField = value;
                this.RaisePropertyChanged("order_currency_exchange");
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool order_currency_exchangeSpecified {
            get {
                return this.order_currency_exchangeFieldSpecified;
            }
            set {
                this.order_currency_exchangeFieldSpecified = value;
                this.RaisePropertyChanged("order_currency_exchangeSpecified");
            }
        }
        
        public string order_currency_shortcut {
            get {
                return this.order_currency_shortcutField;
            }
            set {
                this.order_currency_shortcutField = value;
                this.RaisePropertyChanged("order_currency_shortcut");
            }
        }
        
        public string order_user_data_billing_address {
            get {
                return this.order_user_data_billing_addressField;
            }
            set {
                this.order_user_data_billing_addressField = value;
                this.RaisePropertyChanged("order_user_data_billing_address");
            }
        }
        
        public string order_user_data_billing_address_more {
            get {
                return this.order_user_data_billing_address_moreField;
            }
            set {
                this.order_user_data_billing_address_moreField = value;
                this.RaisePropertyChanged("order_user_data_billing_address_more");
            }
        }
        
        public string order_user_data_delivery_address {
            get {
                return this.order_user_data_delivery_addressField;
            }
            set {
                this.order_user_data_delivery_addressField = value;
                this.RaisePropertyChanged("order_user_data_delivery_address");
            }
        }
        
        public string order_user_data_delivery_address_more {
            get {
                return this.order_user_data_delivery_address_moreField;
            }
            set {
                this.order_user_data_delivery_address_moreField = value;
                this.RaisePropertyChanged("order_user_data_delivery_address_more");
            }
        }
        
        public string order_user_data_delivery_full_name {
            get {
                return this.order_user_data_delivery_full_nameField;
            }
            set {
                this.order_user_data_delivery_full_nameField = value;
                this.RaisePropertyChanged("order_user_data_delivery_full_name");
            }
        }
        
        public string order_user_data_billing_full_name {
            get {
                return this.order_user_data_billing_full_nameField;
            }
            set {
                this.order_user_data_billing_full_nameField = value;
                this.RaisePropertyChanged("order_user_data_billing_full_name");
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
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.1015")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.SoapTypeAttribute(Namespace="urn:StWebApi")]
    public partial class GetOrderListByUserResponse : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.DateTime created_atField;
        
        private bool created_atFieldSpecified;
        
        private System.DateTime updated_atField;
        
        private bool updated_atFieldSpecified;
        
        private string idField;
        
        private string numberField;
        
        private string is_confirmedField;
        
        private string sf_guard_user_idField;
        
        private string order_status_idField;
        
        private string descriptionField;
        
        private string order_user_data_delivery_countryField;
        
        private string order_user_data_delivery_nameField;
        
        private string order_user_data_delivery_surnameField;
        
        private string order_user_data_delivery_streetField;
        
        private string order_user_data_delivery_houseField;
        
        private string order_user_data_delivery_flatField;
        
        private string order_user_data_delivery_codeField;
        
        private string order_user_data_delivery_townField;
        
        private string order_user_data_delivery_phoneField;
        
        private string order_user_data_delivery_companyField;
        
        private string order_user_data_delivery_vat_numberField;
        
        private string order_user_data_billing_countryField;
        
        private string order_user_data_billing_nameField;
        
        private string order_user_data_billing_surnameField;
        
        private string order_user_data_billing_streetField;
        
        private string order_user_data_billing_houseField;
        
        private string order_user_data_billing_flatField;
        
        private string order_user_data_billing_codeField;
        
        private string order_user_data_billing_townField;
        
        private string order_user_data_billing_phoneField;
        
        private string order_user_data_billing_companyField;
        
        private string order_user_data_billing_vat_numberField;
        
        private string order_delivery_nameField;
        
        private double order_delivery_costField;
        
        private bool order_delivery_costFieldSpecified;
        
        private double order_delivery_taxField;
        
        private bool order_delivery_taxFieldSpecified;
        
        private string order_delivery_numberField;
        
        private string order_currency_nameField;
        
        private double order_currency_exchangeField;
        
        private bool order_currency_exchangeFieldSpecified;
        
        private string order_currency_shortcutField;
        
        private string order_user_data_billing_addressField;
        
        private string order_user_data_billing_address_moreField;
        
        private string order_user_data_delivery_addressField;
        
        private string order_user_data_delivery_address_moreField;
        
        private string order_user_data_delivery_full_nameField;
        
        private string order_user_data_billing_full_nameField;
        
        private string merchant_notesField;
        
        public System.DateTime created_at {
            get {
                return this.created_atField;
            }
            set {
                this.created_atField = value;
                this.RaisePropertyChanged("created_at");
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool created_atSpecified {
            get {
                return this.created_atFieldSpecified;
            }
            set {
                this.created_atFieldSpecified = value;
                this.RaisePropertyChanged("created_atSpecified");
            }
        }
        
        public System.DateTime updated_at {
            get {
                return this.updated_atField;
            }
            set {
                this.updated_atField = value;
                this.RaisePropertyChanged("updated_at");
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool updated_atSpecified {
            get {
                return this.updated_atFieldSpecified;
            }
            set {
                this.updated_atFieldSpecified = value;
                this.RaisePropertyChanged("updated_atSpecified");
            }
        }
        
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
        
        public string number {
            get {
                return this.numberField;
            }
            set {
                this.numberField = value;
                this.RaisePropertyChanged("number");
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(DataType="integer")]
        public string is_confirmed {
            get {
                return this.is_confirmedField;
            }
            set {
                this.is_confirmedField = value;
                this.RaisePropertyChanged("is_confirmed");
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(DataType="integer")]
        public string sf_guard_user_id {
            get {
                return this.sf_guard_user_idField;
            }
            set {
                this.sf_guard_user_idField = value;
                this.RaisePropertyChanged("sf_guard_user_id");
            }
        }
        
        [System.Xml.Serialization.SoapElementAttribute(DataType="integer")]
        public string order_status_id {
            get {
                return this.order_status_idField;
            }
            set {
                this.order_status_idField = value;
                this.RaisePropertyChanged("order_status_id");
            }
        }
        
        public string description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
                this.RaisePropertyChanged("description");
            }
        }
        
        public string order_user_data_delivery_country {
            get {
                return this.order_user_data_delivery_countryField;
            }
            set {
                this.order_user_data_delivery_countryField = value;
                this.RaisePropertyChanged("order_user_data_delivery_country");
            }
        }
        
        public string order_user_data_delivery_name {
            get {
                return this.order_user_data_delivery_nameField;
            }
            set {
                this.order_user_data_delivery_nameField = value;
                this.RaisePropertyChanged("order_user_data_delivery_name");
            }
        }
        
        public string order_user_data_delivery_surname {
            get {
                return this.order_user_data_delivery_surnameField;
            }
            set {
                this.order_user_data_delivery_surnameField = value;
                this.RaisePropertyChanged("order_user_data_delivery_surname");
            }
        }
        
        public string order_user_data_delivery_street {
            get {
                return this.order_user_data_delivery_streetField;
            }
            set {
                this.order_user_data_delivery_streetField = value;
                this.RaisePropertyChanged("order_user_data_delivery_street");
            }
        }
        
        public string order_user_data_delivery_house {
            get {
                return this.order_user_data_delivery_houseField;
            }
            set {
                this.order_user_data_delivery_houseField = value;
                this.RaisePropertyChanged("order_user_data_delivery_house");
            }
        }
        
        public string order_user_data_delivery_flat {
            get {
                return this.order_user_data_delivery_flatField;
            }
            set {
                this.order_user_data_delivery_flatField = value;
                this.RaisePropertyChanged("order_user_data_delivery_flat");
            }
        }
        
        public string order_user_data_delivery_code {
            get {
                return this.order_user_data_delivery_codeField;
            }
            set {
                this.order_user_data_delivery_codeField = value;
                this.RaisePropertyChanged("order_user_data_delivery_code");
            }
        }
        
        public string order_user_data_delivery_town {
            get {
                return this.order_user_data_delivery_townField;
            }
            set {
                this.order_user_data_delivery_townField = value;
                this.RaisePropertyChanged("order_user_data_delivery_town");
            }
        }
        
        public string order_user_data_delivery_phone {
            get {
                return this.order_user_data_delivery_phoneField;
            }
            set {
                this.order_user_data_delivery_phoneField = value;
                this.RaisePropertyChanged("order_user_data_delivery_phone");
            }
        }
        
        public string order_user_data_delivery_company {
            get {
                return this.order_user_data_delivery_companyField;
            }
            set {
                this.order_user_data_delivery_companyField = value;
                this.RaisePropertyChanged("order_user_data_delivery_company");
            }
        }
        
        public string order_user_data_delivery_vat_number {
            get {
                return this.order_user_data_delivery_vat_numberField;
            }
            set {
                this.order_user_data_delivery_vat_numberField = value;
                this.RaisePropertyChanged("order_user_data_delivery_vat_number");
            }
        }
        
        public string order_user_data_billing_country {
            get {
                return this.order_user_data_billing_countryField;
            }
            set {
                this.order_user_data_billing_countryField = value;
                this.RaisePropertyChanged("order_user_data_billing_country");
            }
        }
        
        public string order_user_data_billing_name {
            get {
                return this.order_user_data_billing_nameField;
            }
            set {
                this.order_user_data_billing_nameField = value;
                this.RaisePropertyChanged("order_user_data_billing_name");
            }
        }
        
        public string order_user_data_billing_surname {
            get {
                return this.order_user_data_billing_surnameField;
            }
            set {
                this.order_user_data_billing_surnameField = value;
                this.RaisePropertyChanged("order_user_data_billing_surname");
            }
        }
        
        public string order_user_data_billing_street {
            get {
                return this.order_user_data_billing_streetField;
            }
            set {
                this.order_user_data_billing_streetField = value;
                this.RaisePropertyChanged("order_user_data_billing_street");
            }
        }
        
        public string order_user_data_billing_house {
            get {
                return this.order_user_data_billing_houseField;
            }
            set {
                this.order_user_data_billing_houseField = value;
                this.RaisePropertyChanged("order_user_data_billing_house");
            }
        }
        
        public string order_user_data_billing_flat {
            get {
                return this.order_user_data_billing_flatField;
            }
            set {
                this.order_user_data_billing_flatField = value;
                this.RaisePropertyChanged("order_user_data_billing_flat");
            }
        }
        
        public string order_user_data_billing_code {
            get {
                return this.order_user_data_billing_codeField;
            }
            set {
                this.order_user_data_billing_codeField = value;
                this.RaisePropertyChanged("order_user_data_billing_code");
            }
        }
        
        public string order_user_data_billing_town {
            get {
                return this.order_user_data_billing_townField;
            }
            set {
                this.order_user_data_billing_townField = value;
                this.RaisePropertyChanged("order_user_data_billing_town");
            }
        }
        
        public string order_user_data_billing_phone {
            get {
                return this.order_user_data_billing_phoneField;
            }
            set {
                this.order_user_data_billing_phoneField = value;
                this.RaisePropertyChanged("order_user_data_billing_phone");
            }
        }
        
        public string order_user_data_billing_company {
            get {
                return this.order_user_data_billing_companyField;
            }
            set {
                this.order_user_data_billing_companyField = value;
                this.RaisePropertyChanged("order_user_data_billing_company");
            }
        }
        
        public string order_user_data_billing_vat_number {
            get {
                return this.order_user_data_billing_vat_numberField;
            }
            set {
                this.order_user_data_billing_vat_numberField = value;
                this.RaisePropertyChanged("order_user_data_billing_vat_number");
            }
        }
        
        public string order_delivery_name {
            get {
                return this.order_delivery_nameField;
            }
            set {
                this.order_delivery_nameField = value;
                this.RaisePropertyChanged("order_delivery_name");
            }
        }
        
        public double order_delivery_cost {
            get {
                return this.order_delivery_costField;
            }
            set {
                this.order_delivery_costField = value;
                this.RaisePropertyChanged("order_delivery_cost");
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool order_delivery_costSpecified {
            get {
                return this.order_delivery_costFieldSpecified;
            }
            set {
                this.order_delivery_costFieldSpecified = value;
                this.RaisePropertyChanged("order_delivery_costSpecified");
            }
        }
        
        public double order_delivery_tax {
            get {
                return this.order_delivery_taxField;
            }
            set {
                this.order_delivery_taxField = value;
                this.RaisePropertyChanged("order_delivery_tax");
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool order_delivery_taxSpecified {
            get {
                return this.order_delivery_taxFieldSpecified;
            }
            set {
                this.order_delivery_taxFieldSpecified = value;
                this.RaisePropertyChanged("order_delivery_taxSpecified");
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
        
        public string order_currency_name {
            get {
                return this.order_currency_nameField;
            }
            set {
                this.order_currency_nameField = value;
                this.RaisePropertyChanged("order_currency_name");
            }
        }
        
        public double order_currency_exchange {
            get {
                return this.order_currency_exchangeField;
            }
            set {
                this.order_currency_exchangeField = value;
                this.RaisePropertyChanged("order_currency_exchange");
            }
        }
        
        [System.Xml.Serialization.SoapIgnoreAttribute()]
        public bool order_currency_exchangeSpecified {
            get {
                return this.order_currency_exchangeFieldSpecified;
            }
            set {
                this.order_currency_exchangeFieldSpecified = value;
                this.RaisePropertyChanged("order_currency_exchangeSpecified");
            }
        }
        
        public string order_currency_shortcut {
            get {
                return this.order_currency_shortcutField;
            }
            set {
                this.order_currency_shortcutField = value;
                this.RaisePropertyChanged("order_currency_shortcut");
            }
        }
        
        public string order_user_data_billing_address {
            get {
                return this.order_user_data_billing_addressField;
            }
            set {
                this.order_user_data_billing_addressField = value;
                this.RaisePropertyChanged("order_user_data_billing_address");
            }
        }
        
        public string order_user_data_billing_address_more {
            get {
                return this.order_user_data_billing_address_moreField;
            }
            set {
                this.order_user_data_billing_address_moreField = value;
                this.RaisePropertyChanged("order_user_data_billing_address_more");
            }
        }
        
        public string order_user_data_delivery_address {
            get {
                return this.order_user_data_delivery_addressField;
            }
            set {
                this.order_user_data_delivery_addressField = value;
                this.RaisePropertyChanged("order_user_data_delivery_address");
            }
        }
        
        public string order_user_data_delivery_address_more {
            get {
                return this.order_user_data_delivery_address_moreField;
            }
            set {
                this.order_user_data_delivery_address_moreField = value;
                this.RaisePropertyChanged("order_user_data_delivery_address_more");
            }
        }
        
        public string order_user_data_delivery_full_name {
            get {
                return this.order_user_data_delivery_full_nameField;
            }
            set {
                this.order_user_data_delivery_full_nameField = value;
                this.RaisePropertyChanged("order_user_data_delivery_full_name");
            }
        }
        
        public string order_user_data_billing_full_name {
            get {
                return this.order_user_data_billing_full_nameField;
            }
            set {
                this.order_user_data_billing_full_nameField = value;
                this.RaisePropertyChanged("order_user_data_billing_full_name");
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
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
