namespace SELTENIX.ERP.Mag.Winforms.Views
{
    partial class GrupowaZmianaPozycjiControl
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.Label rabatLabel;
            System.Windows.Forms.Label label1;
            System.Windows.Forms.Label label2;
            System.Windows.Forms.Label label3;
            System.Windows.Forms.Label opisLabel;
            SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator businessBindingOperator1 = new SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator();
            SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator validationCancelledOperator1 = new SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator();
            this.StawkaVatControl = new SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor();
            this.BindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.KursControl = new DevExpress.XtraEditors.SpinEdit();
            this.DataControl = new DevExpress.XtraEditors.DateEdit();
            this.RabatControl = new DevExpress.XtraEditors.SpinEdit();
            this.Cena = new DevExpress.XtraEditors.SpinEdit();
            this.CenaProcent = new DevExpress.XtraEditors.SpinEdit();
            this.Waga = new DevExpress.XtraEditors.SpinEdit();
            this.OpisControl = new DevExpress.XtraEditors.MemoEdit();
            this.WstawOpis = new DevExpress.XtraEditors.CheckEdit();
            this.WyczyscOpis = new DevExpress.XtraEditors.CheckEdit();
            rabatLabel = new System.Windows.Forms.Label();
            label1 = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            label3 = new System.Windows.Forms.Label();
            opisLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.StawkaVatControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.KursControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataControl.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RabatControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Cena.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CenaProcent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Waga.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OpisControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WstawOpis.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WyczyscOpis.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // rabatLabel
            // 
            rabatLabel.AutoSize = true;
            rabatLabel.Location = new System.Drawing.Point(130, 159);
            rabatLabel.Name = "rabatLabel";
            rabatLabel.Size = new System.Drawing.Size(39, 13);
            rabatLabel.TabIndex = 31;
            rabatLabel.Text = "Rabat:";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(130, 133);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(35, 13);
            label1.TabIndex = 33;
            label1.Text = "Cena:";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(91, 107);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(74, 13);
            label2.TabIndex = 35;
            label2.Text = "Cena procent:";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(130, 185);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(39, 13);
            label3.TabIndex = 37;
            label3.Text = "Waga:";
            // 
            // opisLabel
            // 
            opisLabel.AutoSize = true;
            opisLabel.Location = new System.Drawing.Point(138, 211);
            opisLabel.Name = "opisLabel";
            opisLabel.Size = new System.Drawing.Size(31, 13);
            opisLabel.TabIndex = 39;
            opisLabel.Text = "Opis:";
            // 
            // StawkaVatControl
            // 
            this.StawkaVatControl.BusinessBindingOperator = businessBindingOperator1;
            this.StawkaVatControl.DataBindings.Add(new System.Windows.Forms.Binding("UniqueId", this.BindingSource, "IdStawkiVat", true));
            this.StawkaVatControl.EmptyResultsOperator = null;
            this.StawkaVatControl.ExtraActionsOperator = null;
            this.StawkaVatControl.IsAccepting = false;
            this.StawkaVatControl.IsValidating = false;
            this.StawkaVatControl.Location = new System.Drawing.Point(175, 389);
            this.StawkaVatControl.Name = "StawkaVatControl";
            this.StawkaVatControl.Properties.AcceptLookupText = false;
            this.StawkaVatControl.Properties.ActLikePopupLink = false;
            this.StawkaVatControl.Properties.BusinessBindingOperator = businessBindingOperator1;
            this.StawkaVatControl.Properties.CustomReadOnly = false;
            this.StawkaVatControl.Properties.CustomValidationFirst = false;
            this.StawkaVatControl.Properties.ExtraActionsOperator = null;
            this.StawkaVatControl.Properties.QueryOperator = null;
            this.StawkaVatControl.QueryOperator = null;
            this.StawkaVatControl.ResultsViewOperator = null;
            this.StawkaVatControl.Size = new System.Drawing.Size(66, 20);
            this.StawkaVatControl.TabIndex = 42;
            this.StawkaVatControl.UniqueId = null;
            validationCancelledOperator1.Editor = this.StawkaVatControl;
            this.StawkaVatControl.ValidationCancelledOperator = validationCancelledOperator1;
            // 
            // BindingSource
            // 
            this.BindingSource.DataSource = typeof(SELTENIX.ERP.Mag.Client.Commands.DokumentHandlowy.ZmianaParametry);
            // 
            // KursControl
            // 
            this.KursControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "DataVAT.Kurs", true));
            this.KursControl.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.KursControl.Location = new System.Drawing.Point(175, 363);
            this.KursControl.Name = "KursControl";
            this.KursControl.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.KursControl.Properties.MaxValue = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.KursControl.Size = new System.Drawing.Size(100, 20);
            this.KursControl.TabIndex = 29;
            // 
            // DataControl
            // 
            this.DataControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "DataVAT.Data", true));
            this.DataControl.EditValue = null;
            this.DataControl.Location = new System.Drawing.Point(175, 337);
            this.DataControl.Name = "DataControl";
            this.DataControl.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DataControl.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.DataControl.Size = new System.Drawing.Size(100, 20);
            this.DataControl.TabIndex = 30;
            // 
            // RabatControl
            // 
            this.RabatControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "Rabat", true));
            this.RabatControl.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.RabatControl.Location = new System.Drawing.Point(175, 156);
            this.RabatControl.Name = "RabatControl";
            this.RabatControl.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.RabatControl.Size = new System.Drawing.Size(100, 20);
            this.RabatControl.TabIndex = 32;
            // 
            // Cena
            // 
            this.Cena.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "Cena", true));
            this.Cena.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.Cena.Location = new System.Drawing.Point(175, 130);
            this.Cena.Name = "Cena";
            this.Cena.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.Cena.Size = new System.Drawing.Size(100, 20);
            this.Cena.TabIndex = 34;
            // 
            // CenaProcent
            // 
            this.CenaProcent.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "CenaProcent", true));
            this.CenaProcent.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.CenaProcent.Location = new System.Drawing.Point(175, 104);
            this.CenaProcent.Name = "CenaProcent";
            this.CenaProcent.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.CenaProcent.Size = new System.Drawing.Size(100, 20);
            this.CenaProcent.TabIndex = 36;
            // 
            // Waga
            // 
            this.Waga.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "Waga", true));
            this.Waga.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.Waga.Location = new System.Drawing.Point(175, 182);
            this.Waga.Name = "Waga";
            this.Waga.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.Waga.Size = new System.Drawing.Size(100, 20);
            this.Waga.TabIndex = 38;
            // 
            // OpisControl
            // 
            this.OpisControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "Opis", true));
            this.OpisControl.Location = new System.Drawing.Point(175, 273);
            this.OpisControl.Name = "OpisControl";
            this.OpisControl.Size = new System.Drawing.Size(367, 58);
            this.OpisControl.TabIndex = 40;
            this.OpisControl.TabStop = false;
            // 
            // WstawOpis
            // 
            this.WstawOpis.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "WstawOpis", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.WstawOpis.EditValue = null;
            this.WstawOpis.Location = new System.Drawing.Point(175, 242);
            this.WstawOpis.Name = "WstawOpis";
            this.WstawOpis.Properties.AutoHeight = false;
            this.WstawOpis.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.WstawOpis.Properties.Caption = "";
            this.WstawOpis.Size = new System.Drawing.Size(100, 25);
            this.WstawOpis.TabIndex = 41;
            // 
            // WyczyscOpis
            // 
            this.WyczyscOpis.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "WyczyscOpis", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.WyczyscOpis.EditValue = null;
            this.WyczyscOpis.Location = new System.Drawing.Point(281, 242);
            this.WyczyscOpis.Name = "WyczyscOpis";
            this.WyczyscOpis.Properties.AutoHeight = false;
            this.WyczyscOpis.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.WyczyscOpis.Properties.Caption = "";
            this.WyczyscOpis.Size = new System.Drawing.Size(100, 25);
            this.WyczyscOpis.TabIndex = 43;
            // 
            // GrupowaZmianaPozycjiControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.WyczyscOpis);
            this.Controls.Add(this.StawkaVatControl);
            this.Controls.Add(opisLabel);
            this.Controls.Add(this.OpisControl);
            this.Controls.Add(label3);
            this.Controls.Add(this.Waga);
            this.Controls.Add(label2);
            this.Controls.Add(this.CenaProcent);
            this.Controls.Add(label1);
            this.Controls.Add(this.Cena);
            this.Controls.Add(rabatLabel);
            this.Controls.Add(this.RabatControl);
            this.Controls.Add(this.DataControl);
            this.Controls.Add(this.KursControl);
            this.Controls.Add(this.WstawOpis);
            this.Name = "GrupowaZmianaPozycjiControl";
            this.Size = new System.Drawing.Size(634, 426);
            ((System.ComponentModel.ISupportInitialize)(this.StawkaVatControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.KursControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataControl.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RabatControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Cena.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CenaProcent.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Waga.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OpisControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WstawOpis.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WyczyscOpis.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public System.Windows.Forms.BindingSource BindingSource;
        private DevExpress.XtraEditors.SpinEdit KursControl;
        private DevExpress.XtraEditors.DateEdit DataControl;
        private DevExpress.XtraEditors.SpinEdit RabatControl;
        private DevExpress.XtraEditors.SpinEdit Cena;
        private DevExpress.XtraEditors.SpinEdit CenaProcent;
        private DevExpress.XtraEditors.SpinEdit Waga;
        private DevExpress.XtraEditors.MemoEdit OpisControl;
        public SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor StawkaVatControl;
        private DevExpress.XtraEditors.CheckEdit WstawOpis;
        private DevExpress.XtraEditors.CheckEdit WyczyscOpis;
    }
}
