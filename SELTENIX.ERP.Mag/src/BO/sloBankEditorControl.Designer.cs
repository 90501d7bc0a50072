using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Client.Business.Interfaces;

namespace SELTENIX.ERP.Mag.BO {
    [DifferInAppVars(Settings = "name:BiznesPremium,app:SELTENIX.Biznes,vars:PREMIUM,ULTIMA")]
    [EditorControl(ScopedType = typeof(sloBank))]
    public class sloBankEditorControl : System.Windows.Forms.UserControl, ITransferrableView, IBindingSourceContainer {
        sloBankEditorPresenter _presenter;
        public System.Windows.Forms.BindingSource BindingSource;
        DevExpress.XtraEditors.TextEdit NrRozliczeniowyControl;
        DevExpress.XtraEditors.TextEdit NazwaControl;
        ERP.Mag.Client.Editors.UserControls.AdresUserControl AdresControl;
        public Core.Controls.AutoComplete.AutoCompleteTextEditor NazwaBankuControl;
        private DevExpress.XtraEditors.CheckEdit czyCentralaDoKursow;
        private Core.Controls.ExtensionProviders.ControlExtender extender;
        private DevExpress.XtraEditors.CheckEdit checkEdit1;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public sloBankEditorControl() {
            InitializeComponent();
            _presenter = new sloBankEditorPresenter(this);
            InitBindings();
            InitLookups();
        }

        void InitLookups() {
            _presenter.InitLookupBankRepositoryItem(this.NazwaBankuControl.Properties);
        }

        void InitBindings() {

        }


        public System.Collections.Generic.IList<System.Windows.Forms.Control> TransferrableControls {
            get {
                return null;
            }
        }
        public Core.Client.Interfaces.IPresenter IPresenter {
            get { return _presenter; }
        }
        System.Windows.Forms.BindingSource IBindingSourceContainer.BindingSource {
            get { return BindingSource; }
        }

        internal void Shown() {
            AdresControl.InitBindings(BindingSource, "wspAdres");
            AdresControl.InitLayout(_presenter.Scope);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.Label nrRozliczeniowyLabel;
            System.Windows.Forms.Label nazwaLabel;
            Core.Controls.AutoComplete.BusinessBindingOperator businessBindingOperator2 = new SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator();
            Core.Controls.AutoComplete.ValidationCancelledOperator validationCancelledOperator2 = new SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator();
            this.NazwaBankuControl = new SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor();
            this.NrRozliczeniowyControl = new DevExpress.XtraEditors.TextEdit();
            this.NazwaControl = new DevExpress.XtraEditors.TextEdit();
            this.czyCentralaDoKursow = new DevExpress.XtraEditors.CheckEdit();
            this.extender = new SELTENIX.Core.Controls.ExtensionProviders.ControlExtender();
            this.BindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.AdresControl = new SELTENIX.ERP.Mag.Client.Editors.UserControls.AdresUserControl();
            this.checkEdit1 =new DevExpress.XtraEditors.CheckEdit();

            nrRozliczeniowyLabel = new System.Windows.Forms.Label();
            nazwaLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.NazwaBankuControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NrRozliczeniowyControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NazwaControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.czyCentralaDoKursow.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // nrRozliczeniowyLabel
            // 
            nrRozliczeniowyLabel.AutoSize = true;
            nrRozliczeniowyLabel.Location = new System.Drawing.Point(130, 24);
            nrRozliczeniowyLabel.Name = "nrRozliczeniowyLabel";
            nrRozliczeniowyLabel.Size = new System.Drawing.Size(91, 13);
            nrRozliczeniowyLabel.TabIndex = 0;
            nrRozliczeniowyLabel.Text = "Nr Rozliczeniowy:";
            // 
            // nazwaLabel
            // 
            nazwaLabel.AutoSize = true;
            nazwaLabel.Location = new System.Drawing.Point(178, 50);
            nazwaLabel.Name = "nazwaLabel";
            nazwaLabel.Size = new System.Drawing.Size(43, 13);
            nazwaLabel.TabIndex = 2;
            nazwaLabel.Text = "Nazwa:";
            // 
            // NazwaBankuControl
            // 
            this.NazwaBankuControl.BusinessBindingOperator = businessBindingOperator2;
            this.NazwaBankuControl.DataBindings.Add(new System.Windows.Forms.Binding("UniqueId", this.BindingSource, "IdBankuDoKursow", true));
            this.NazwaBankuControl.EmptyResultsOperator = null;
            this.NazwaBankuControl.ExtraActionsOperator = null;
            this.NazwaBankuControl.IsAccepting = false;
            this.NazwaBankuControl.IsValidating = false;
            this.NazwaBankuControl.Location = new System.Drawing.Point(138, 244);
            this.NazwaBankuControl.Name = "NazwaBankuControl";

            // 
            // NazwaBankuControl.Properties
            // 

            this.NazwaBankuControl.Properties.AcceptLookupText = false;
            this.NazwaBankuControl.Properties.ActLikePopupLink = false;
            this.NazwaBankuControl.Properties.BusinessBindingOperator = businessBindingOperator2;
            this.NazwaBankuControl.Properties.CustomReadOnly = false;
            this.NazwaBankuControl.Properties.CustomValidationFirst = false;
            this.NazwaBankuControl.Properties.ExtraActionsOperator = null;
            this.NazwaBankuControl.Properties.QueryOperator = null;
            this.NazwaBankuControl.QueryOperator = null;
            this.NazwaBankuControl.ResultsViewOperator = null;
            this.NazwaBankuControl.Size = new System.Drawing.Size(265, 20);
            this.NazwaBankuControl.TabIndex = 64;
            this.NazwaBankuControl.UniqueId = null;
            validationCancelledOperator2.Editor = this.NazwaBankuControl;
            this.NazwaBankuControl.ValidationCancelledOperator = validationCancelledOperator2;
            // 
            // NrRozliczeniowyControl
            // 
            this.NrRozliczeniowyControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "NrRozliczeniowy", true));
            this.NrRozliczeniowyControl.Location = new System.Drawing.Point(227, 21);
            this.NrRozliczeniowyControl.Name = "NrRozliczeniowyControl";
            this.NrRozliczeniowyControl.Size = new System.Drawing.Size(100, 20);
            this.NrRozliczeniowyControl.TabIndex = 1;
            // 
            // NazwaControl
            // 
            this.NazwaControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "Nazwa", true));
            this.NazwaControl.Location = new System.Drawing.Point(227, 47);
            this.NazwaControl.Name = "NazwaControl";
            this.NazwaControl.Size = new System.Drawing.Size(100, 20);
            this.NazwaControl.TabIndex = 3;
            // 
            // czyCentralaDoKursow
            // 
            this.czyCentralaDoKursow.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "CzyCentralaDoKursow", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.extender.SetLocalizationKeyForText(this.czyCentralaDoKursow, "CentralaBanku");
            this.czyCentralaDoKursow.Location = new System.Drawing.Point(136, 219);
            this.czyCentralaDoKursow.Name = "czyCentralaDoKursow";
            this.czyCentralaDoKursow.Properties.Caption = "";
            this.czyCentralaDoKursow.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.czyCentralaDoKursow.Properties.RadioGroupIndex = 1;
            this.czyCentralaDoKursow.Size = new System.Drawing.Size(85, 19);
            this.czyCentralaDoKursow.TabIndex = 65;
            this.czyCentralaDoKursow.TabStop = false;
            this.extender.Location = new System.Drawing.Point(119, 322);
            this.extender.Name = "extender";
            this.extender.Size = new System.Drawing.Size(102, 27);
            this.extender.TabIndex = 66;
            
            this.checkEdit1.EditValue = true;
            this.extender.SetLocalizationKeyForText(this.checkEdit1, "OddzialBanku");
            this.checkEdit1.Location = new System.Drawing.Point(242, 219);
            this.checkEdit1.Name = "checkEdit1";
            this.checkEdit1.Properties.Caption = "";
            this.checkEdit1.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.checkEdit1.Properties.RadioGroupIndex = 1;
            this.checkEdit1.Size = new System.Drawing.Size(85, 19);
            this.checkEdit1.TabIndex = 67;
            // 
            // BindingSource
            // 
            this.BindingSource.DataSource = typeof(SELTENIX.ERP.Mag.BO.sloBank);
            // 
            // AdresControl
            // 
            this.AdresControl.Location = new System.Drawing.Point(3, 105);
            this.AdresControl.Name = "AdresControl";
            this.AdresControl.Size = new System.Drawing.Size(501, 76);
            this.AdresControl.TabIndex = 10;
            // 
            // sloBankEditorControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.checkEdit1);
            this.Controls.Add(this.extender);
            this.Controls.Add(this.czyCentralaDoKursow);
            this.Controls.Add(this.NazwaBankuControl);
            this.Controls.Add(this.AdresControl);
            this.Controls.Add(nazwaLabel);
            this.Controls.Add(this.NazwaControl);
            this.Controls.Add(nrRozliczeniowyLabel);
            this.Controls.Add(this.NrRozliczeniowyControl);
            this.Name = "sloBankEditorControl";
            this.Size = new System.Drawing.Size(540, 509);
            ((System.ComponentModel.ISupportInitialize)(this.NazwaBankuControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NrRozliczeniowyControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NazwaControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.czyCentralaDoKursow.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
