namespace SELTENIX.ERP.Mag.WinForms.Views
{
    partial class KalkulacjaCenControlViewControl
    {
        /// <summary> 
        /// Wymagana zmienna projektanta.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Wyczyść wszystkie używane zasoby.
        /// </summary>
        /// <param name="disposing">Wartość true, jeżeli zarządzane zasoby powinny zostać zlikwidowane; Wartość false w przeciwnym wypadku.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Kod generowany przez Projektanta składników

        /// <summary> 
        /// Metoda wymagana do obsługi projektanta — nie należy modyfikować 
        /// jej zawartości w edytorze kodu.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator kalkulatorCenBindingOperator = new SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator();
            SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator kalkulatorCenValidationCancelledOperator = new SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator();
            SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator przeliczanieCenBindingOperator = new SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator();
            SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator przeliczanieCenValidationCancelledOperator = new SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator();
            this.CenaBazowaNettoControl = new DevExpress.XtraEditors.SpinEdit();
            this.BindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.checkSposobAkt0 = new DevExpress.XtraEditors.CheckEdit();
            var cenaBazowaNettoLabel = new System.Windows.Forms.Label();
            this.KalkulatorCenControl = new SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor();
            this.checkSposobAkt1 = new DevExpress.XtraEditors.CheckEdit();
            this.checkSposobAkt2 = new DevExpress.XtraEditors.CheckEdit();
            this.checkPrzeli0 = new DevExpress.XtraEditors.CheckEdit();
            this.checkPrzeli1 = new DevExpress.XtraEditors.CheckEdit();
            this.PrzeliczanieCenCzyMarzyControl = new SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor();
            ((System.ComponentModel.ISupportInitialize)(this.CenaBazowaNettoControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkSposobAkt0.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.KalkulatorCenControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkSposobAkt1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkSposobAkt2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkPrzeli0.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkPrzeli1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PrzeliczanieCenCzyMarzyControl.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // CenaBazowaNettoControl
            // 
            this.CenaBazowaNettoControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "CenaBazowaNetto", true));
            this.CenaBazowaNettoControl.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.CenaBazowaNettoControl.Location = new System.Drawing.Point(456, 164);
            this.CenaBazowaNettoControl.Name = "CenaBazowaNettoControl";
            this.CenaBazowaNettoControl.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.CenaBazowaNettoControl.Size = new System.Drawing.Size(100, 20);
            this.CenaBazowaNettoControl.TabIndex = 1;
            // 
            // BindingSource
            // 
            this.BindingSource.DataSource = typeof(SELTENIX.ERP.Mag.WinForms.Views.KalkulacjaCenBindable);
            // 
            // checkSposobAkt0
            // 
            this.checkSposobAkt0.EditValue = true;
            this.checkSposobAkt0.Location = new System.Drawing.Point(137, 46);
            this.checkSposobAkt0.Name = "checkSposobAkt0";
            this.checkSposobAkt0.Properties.Caption = "PobierajZUstawienKazdegoTowaru";
            this.checkSposobAkt0.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Standard;
            this.checkSposobAkt0.Properties.RadioGroupIndex = 2;
            this.checkSposobAkt0.Size = new System.Drawing.Size(301, 19);
            this.checkSposobAkt0.TabIndex = 12;
            this.checkSposobAkt0.CheckedChanged += new System.EventHandler(this.checkSposobAkt0_CheckedChanged);
            // 
            // cenaBazowaNettoLabel
            // 
            cenaBazowaNettoLabel.AutoSize = true;
            cenaBazowaNettoLabel.Location = new System.Drawing.Point(345, 167);
            cenaBazowaNettoLabel.Name = "cenaBazowaNettoLabel";
            cenaBazowaNettoLabel.Size = new System.Drawing.Size(105, 13);
            cenaBazowaNettoLabel.TabIndex = 0;
            cenaBazowaNettoLabel.Text = "Cena Bazowa Netto:";
            // 
            // KalkulatorCenControl
            // 
            this.KalkulatorCenControl.BusinessBindingOperator = kalkulatorCenBindingOperator;
            this.KalkulatorCenControl.DataBindings.Add(new System.Windows.Forms.Binding("UniqueId", this.BindingSource, "IdDefinicjiKalkulatora", true));
            this.KalkulatorCenControl.EmptyResultsOperator = null;
            this.KalkulatorCenControl.ExtraActionsOperator = null;
            this.KalkulatorCenControl.IsAccepting = false;
            this.KalkulatorCenControl.IsValidating = false;
            this.KalkulatorCenControl.Location = new System.Drawing.Point(185, 203);
            this.KalkulatorCenControl.Name = "KalkulatorCenControl";
            this.KalkulatorCenControl.Properties.AcceptLookupText = false;
            this.KalkulatorCenControl.Properties.ActLikePopupLink = false;
            this.KalkulatorCenControl.Properties.BusinessBindingOperator = kalkulatorCenBindingOperator;
            this.KalkulatorCenControl.Properties.CustomReadOnly = false;
            this.KalkulatorCenControl.Properties.CustomValidationFirst = false;
            this.KalkulatorCenControl.Properties.ExtraActionsOperator = null;
            this.KalkulatorCenControl.Properties.QueryOperator = null;
            this.KalkulatorCenControl.QueryOperator = null;
            this.KalkulatorCenControl.ResultsViewOperator = null;
            this.KalkulatorCenControl.Size = new System.Drawing.Size(265, 20);
            this.KalkulatorCenControl.TabIndex = 13;
            this.KalkulatorCenControl.UniqueId = null;
            kalkulatorCenValidationCancelledOperator.Editor = this.KalkulatorCenControl;
            this.KalkulatorCenControl.ValidationCancelledOperator = kalkulatorCenValidationCancelledOperator;
            // 
            // checkSposobAkt1
            // 
            this.checkSposobAkt1.Location = new System.Drawing.Point(137, 71);
            this.checkSposobAkt1.Name = "checkSposobAkt1";
            this.checkSposobAkt1.Properties.Caption = "WybranaKalkulacja";
            this.checkSposobAkt1.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Standard;
            this.checkSposobAkt1.Properties.RadioGroupIndex = 2;
            this.checkSposobAkt1.Size = new System.Drawing.Size(301, 19);
            this.checkSposobAkt1.TabIndex = 14;
            this.checkSposobAkt1.TabStop = false;
            this.checkSposobAkt1.CheckedChanged += new System.EventHandler(this.checkSposobAkt1_CheckedChanged);
            // 
            // checkSposobAkt2
            // 
            this.checkSposobAkt2.Location = new System.Drawing.Point(137, 96);
            this.checkSposobAkt2.Name = "checkSposobAkt2";
            this.checkSposobAkt2.Properties.Caption = "TakaSamaDlaWszystkich";
            this.checkSposobAkt2.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Standard;
            this.checkSposobAkt2.Properties.RadioGroupIndex = 2;
            this.checkSposobAkt2.Size = new System.Drawing.Size(301, 19);
            this.checkSposobAkt2.TabIndex = 15;
            this.checkSposobAkt2.TabStop = false;
            this.checkSposobAkt2.CheckedChanged += new System.EventHandler(this.checkSposobAkt2_CheckedChanged);
            // 
            // checkPrzeli0
            // 
            this.checkPrzeli0.EditValue = true;
            this.checkPrzeli0.Location = new System.Drawing.Point(159, 257);
            this.checkPrzeli0.Name = "checkPrzeli0";
            this.checkPrzeli0.Properties.Caption = "PobierajZUstawienKazdegoTowaru";
            this.checkPrzeli0.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Standard;
            this.checkPrzeli0.Properties.RadioGroupIndex = 3;
            this.checkPrzeli0.Size = new System.Drawing.Size(301, 19);
            this.checkPrzeli0.TabIndex = 16;
            this.checkPrzeli0.CheckedChanged += new System.EventHandler(this.checkPrzeli0_CheckedChanged);
            // 
            // checkPrzeli1
            // 
            this.checkPrzeli1.Location = new System.Drawing.Point(159, 282);
            this.checkPrzeli1.Name = "checkPrzeli1";
            this.checkPrzeli1.Properties.Caption = "Wybrane";
            this.checkPrzeli1.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Standard;
            this.checkPrzeli1.Properties.RadioGroupIndex = 3;
            this.checkPrzeli1.Size = new System.Drawing.Size(115, 19);
            this.checkPrzeli1.TabIndex = 17;
            this.checkPrzeli1.TabStop = false;
            this.checkPrzeli1.CheckedChanged += new System.EventHandler(this.checkPrzeli1_CheckedChanged);
            // 
            // PrzeliczanieCenCzyMarzyControl
            // 
            this.PrzeliczanieCenCzyMarzyControl.BusinessBindingOperator = przeliczanieCenBindingOperator;
            this.PrzeliczanieCenCzyMarzyControl.DataBindings.Add(new System.Windows.Forms.Binding("UniqueId", this.BindingSource, "PrzeliczajPrzyZmianieCeny", true));
            this.PrzeliczanieCenCzyMarzyControl.EmptyResultsOperator = null;
            this.PrzeliczanieCenCzyMarzyControl.ExtraActionsOperator = null;
            this.PrzeliczanieCenCzyMarzyControl.IsAccepting = false;
            this.PrzeliczanieCenCzyMarzyControl.IsValidating = false;
            this.PrzeliczanieCenCzyMarzyControl.Location = new System.Drawing.Point(291, 282);
            this.PrzeliczanieCenCzyMarzyControl.Name = "PrzeliczanieCenCzyMarzyControl";
            this.PrzeliczanieCenCzyMarzyControl.Properties.AcceptLookupText = false;
            this.PrzeliczanieCenCzyMarzyControl.Properties.ActLikePopupLink = false;
            this.PrzeliczanieCenCzyMarzyControl.Properties.BusinessBindingOperator = przeliczanieCenBindingOperator;
            this.PrzeliczanieCenCzyMarzyControl.Properties.CustomReadOnly = false;
            this.PrzeliczanieCenCzyMarzyControl.Properties.CustomValidationFirst = false;
            this.PrzeliczanieCenCzyMarzyControl.Properties.ExtraActionsOperator = null;
            this.PrzeliczanieCenCzyMarzyControl.Properties.QueryOperator = null;
            this.PrzeliczanieCenCzyMarzyControl.QueryOperator = null;
            this.PrzeliczanieCenCzyMarzyControl.ResultsViewOperator = null;
            this.PrzeliczanieCenCzyMarzyControl.Size = new System.Drawing.Size(169, 20);
            this.PrzeliczanieCenCzyMarzyControl.TabIndex = 18;
            this.PrzeliczanieCenCzyMarzyControl.UniqueId = null;
            przeliczanieCenValidationCancelledOperator.Editor = this.PrzeliczanieCenCzyMarzyControl;
            this.PrzeliczanieCenCzyMarzyControl.ValidationCancelledOperator = przeliczanieCenValidationCancelledOperator;
            // 
            // KalkulacjaCenControlViewControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.PrzeliczanieCenCzyMarzyControl);
            this.Controls.Add(this.checkPrzeli1);
            this.Controls.Add(this.checkPrzeli0);
            this.Controls.Add(this.checkSposobAkt2);
            this.Controls.Add(this.checkSposobAkt1);
            this.Controls.Add(this.KalkulatorCenControl);
            this.Controls.Add(this.checkSposobAkt0);
            this.Controls.Add(cenaBazowaNettoLabel);
            this.Controls.Add(this.CenaBazowaNettoControl);
            this.Name = "KalkulacjaCenControlViewControl";
            this.Size = new System.Drawing.Size(634, 426);
            ((System.ComponentModel.ISupportInitialize)(this.CenaBazowaNettoControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkSposobAkt0.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.KalkulatorCenControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkSposobAkt1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkSposobAkt2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkPrzeli0.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkPrzeli1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PrzeliczanieCenCzyMarzyControl.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public System.Windows.Forms.BindingSource BindingSource;
        private DevExpress.XtraEditors.SpinEdit CenaBazowaNettoControl;
        private DevExpress.XtraEditors.CheckEdit checkSposobAkt0;
        public SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor KalkulatorCenControl;
        private DevExpress.XtraEditors.CheckEdit checkSposobAkt1;
        private DevExpress.XtraEditors.CheckEdit checkSposobAkt2;
        private DevExpress.XtraEditors.CheckEdit checkPrzeli0;
        private DevExpress.XtraEditors.CheckEdit checkPrzeli1;
        public SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor PrzeliczanieCenCzyMarzyControl;
    }
}
