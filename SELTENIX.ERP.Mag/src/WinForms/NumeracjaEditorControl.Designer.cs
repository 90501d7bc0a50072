namespace SELTENIX.ERP.Mag.WinForms
{
    partial class NumeracjaEditorControl
    {
        /// <summary>
        /// Wymagana zmienna projektanta.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Wyczyść wszystkie używane zasoby.
        /// </summary>
        /// <param name="disposing">prawda, jeżeli zarządzane zasoby powinny zostać zlikwidowane; Fałsz w przeciwnym wypadku.</param>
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
            System.Windows.Forms.Label maskaLabel;
            System.Windows.Forms.Label przykladLabel;
            System.Windows.Forms.Label rokLabel;
            System.Windows.Forms.Label miesiacLabel;
            SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator businessBindingOperator1 = new SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator();
            SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator businessBindingOperator2 = new SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator();
            SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator businessBindingOperator3 = new SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator();
            this.maskaTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.BindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.przykladTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.rokSpinEdit = new DevExpress.XtraEditors.SpinEdit();
            this.miesiacSpinEdit = new DevExpress.XtraEditors.SpinEdit();
            this.SposobNumeracjiControl = new SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor();
            this.parametrPanelControl = new SELTENIX.Core.Controls.Controls.GinaPanel();
            this.parametrControl = new SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor();
            this.okresControl = new SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor();
            this.extendedErrorProvider = new SELTENIX.Core.Controls.Controls.ExtendedErrorProvider(this.components);
            System.Windows.Forms.Label nastepnyNumerLabel;
            this.nastepnyNumerSpinEdit = new DevExpress.XtraEditors.SpinEdit();
            maskaLabel = new System.Windows.Forms.Label();
            przykladLabel = new System.Windows.Forms.Label();
            rokLabel = new System.Windows.Forms.Label();
            miesiacLabel = new System.Windows.Forms.Label();
            nastepnyNumerLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.maskaTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.przykladTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rokSpinEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.miesiacSpinEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SposobNumeracjiControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.parametrPanelControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.parametrControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.okresControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.extendedErrorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nastepnyNumerSpinEdit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // maskaLabel
            // 
            maskaLabel.AutoSize = true;
            maskaLabel.Location = new System.Drawing.Point(239, 86);
            maskaLabel.Name = "maskaLabel";
            maskaLabel.Size = new System.Drawing.Size(47, 15);
            maskaLabel.TabIndex = 4;
            maskaLabel.Text = "Maska:";
            // 
            // przykladLabel
            // 
            przykladLabel.AutoSize = true;
            przykladLabel.Location = new System.Drawing.Point(230, 138);
            przykladLabel.Name = "przykladLabel";
            przykladLabel.Size = new System.Drawing.Size(56, 15);
            przykladLabel.TabIndex = 8;
            przykladLabel.Text = "Przyklad:";
            // 
            // rokLabel
            // 
            rokLabel.AutoSize = true;
            rokLabel.Location = new System.Drawing.Point(254, 164);
            rokLabel.Name = "rokLabel";
            rokLabel.Size = new System.Drawing.Size(32, 15);
            rokLabel.TabIndex = 10;
            rokLabel.Text = "Rok:";
            // 
            // miesiacLabel
            // 
            miesiacLabel.AutoSize = true;
            miesiacLabel.Location = new System.Drawing.Point(233, 190);
            miesiacLabel.Name = "miesiacLabel";
            miesiacLabel.Size = new System.Drawing.Size(53, 15);
            miesiacLabel.TabIndex = 11;
            miesiacLabel.Text = "Miesiac:";
            // 
            // maskaTextEdit
            // 
            this.maskaTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "Maska", true));
            this.maskaTextEdit.Location = new System.Drawing.Point(292, 83);
            this.maskaTextEdit.Name = "maskaTextEdit";
            this.maskaTextEdit.Size = new System.Drawing.Size(100, 20);
            this.maskaTextEdit.TabIndex = 5;
            // 
            // BindingSource
            // 
            this.BindingSource.DataSource = typeof(BO.Numeracja);
            // 
            // przykladTextEdit
            // 
            this.przykladTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "Przyklad", true));
            this.przykladTextEdit.Location = new System.Drawing.Point(292, 135);
            this.przykladTextEdit.Name = "przykladTextEdit";
            this.przykladTextEdit.Properties.ReadOnly = true;
            this.przykladTextEdit.Size = new System.Drawing.Size(100, 20);
            this.przykladTextEdit.TabIndex = 9;
            // 
            // rokSpinEdit
            // 
            this.rokSpinEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "Rok", true));
            this.rokSpinEdit.EditValue = new decimal(new int[] {
            2010,
            0,
            0,
            0});
            this.rokSpinEdit.Location = new System.Drawing.Point(292, 161);
            this.rokSpinEdit.Name = "rokSpinEdit";
            this.rokSpinEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.rokSpinEdit.Properties.IsFloatValue = false;
            this.rokSpinEdit.Properties.Mask.EditMask = "N00";
            this.rokSpinEdit.Properties.MaxValue = new decimal(new int[] {
            2099,
            0,
            0,
            0});
            this.rokSpinEdit.Properties.MinValue = new decimal(new int[] {
            2000,
            0,
            0,
            0});
            this.rokSpinEdit.Size = new System.Drawing.Size(100, 20);
            this.rokSpinEdit.TabIndex = 11;
            // 
            // miesiacSpinEdit
            // 
            this.miesiacSpinEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "Miesiac", true));
            this.miesiacSpinEdit.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.miesiacSpinEdit.Location = new System.Drawing.Point(292, 187);
            this.miesiacSpinEdit.Name = "miesiacSpinEdit";
            this.miesiacSpinEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.miesiacSpinEdit.Properties.IsFloatValue = false;
            this.miesiacSpinEdit.Properties.Mask.EditMask = "N00";
            this.miesiacSpinEdit.Properties.MaxValue = new decimal(new int[] {
            12,
            0,
            0,
            0});
            this.miesiacSpinEdit.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.miesiacSpinEdit.Size = new System.Drawing.Size(100, 20);
            this.miesiacSpinEdit.TabIndex = 12;
            // 
            // SposobNumeracjiControl
            // 
            this.SposobNumeracjiControl.BusinessBindingOperator = businessBindingOperator1;
            this.SposobNumeracjiControl.DataBindings.Add(new System.Windows.Forms.Binding("UniqueId", this.BindingSource, "SposobNumeracji", true));
            this.SposobNumeracjiControl.EmptyResultsOperator = null;
            this.SposobNumeracjiControl.ExtraActionsOperator = null;
            this.SposobNumeracjiControl.IsAccepting = false;
            this.SposobNumeracjiControl.IsValidating = false;
            this.SposobNumeracjiControl.Location = new System.Drawing.Point(138, 330);
            this.SposobNumeracjiControl.Name = "SposobNumeracjiControl";
            this.SposobNumeracjiControl.Properties.AcceptLookupText = false;
            this.SposobNumeracjiControl.Properties.ActLikePopupLink = false;
            this.SposobNumeracjiControl.Properties.BusinessBindingOperator = businessBindingOperator1;
            this.SposobNumeracjiControl.Properties.CustomReadOnly = false;
            this.SposobNumeracjiControl.Properties.CustomValidationFirst = false;
            this.SposobNumeracjiControl.Properties.ExtraActionsOperator = null;
            this.SposobNumeracjiControl.QueryOperator = null;
            this.SposobNumeracjiControl.ResultsViewOperator = null;
            this.SposobNumeracjiControl.Size = new System.Drawing.Size(265, 20);
            this.SposobNumeracjiControl.TabIndex = 59;
            this.SposobNumeracjiControl.UniqueId = null;
            // 
            // parametrPanelControl
            // 
            this.parametrPanelControl.Bindable1 = null;
            this.parametrPanelControl.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.parametrPanelControl.Location = new System.Drawing.Point(138, 287);
            this.parametrPanelControl.Name = "parametrPanelControl";
            this.parametrPanelControl.Size = new System.Drawing.Size(274, 20);
            this.parametrPanelControl.TabIndex = 58;
            // 
            // parametrControl
            // 
            this.parametrControl.BusinessBindingOperator = businessBindingOperator2;
            this.parametrControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "NazwaParametru", true));
            this.parametrControl.EmptyResultsOperator = null;
            this.parametrControl.ExtraActionsOperator = null;
            this.parametrControl.IsAccepting = false;
            this.parametrControl.IsValidating = false;
            this.parametrControl.Location = new System.Drawing.Point(138, 400);
            this.parametrControl.Name = "parametrControl";
            this.parametrControl.Properties.AcceptLookupText = false;
            this.parametrControl.Properties.ActLikePopupLink = false;
            this.parametrControl.Properties.BusinessBindingOperator = businessBindingOperator2;
            this.parametrControl.Properties.CustomReadOnly = false;
            this.parametrControl.Properties.CustomValidationFirst = false;
            this.parametrControl.Properties.ExtraActionsOperator = null;
            this.parametrControl.QueryOperator = null;
            this.parametrControl.ResultsViewOperator = null;
            this.parametrControl.Size = new System.Drawing.Size(265, 20);
            this.parametrControl.TabIndex = 8;
            this.parametrControl.UniqueId = null;
            // 
            // okresControl
            // 
            this.okresControl.BusinessBindingOperator = businessBindingOperator3;
            this.okresControl.DataBindings.Add(new System.Windows.Forms.Binding("UniqueId", this.BindingSource, "Okres", true));
            this.okresControl.EmptyResultsOperator = null;
            this.okresControl.ExtraActionsOperator = null;
            this.okresControl.IsAccepting = false;
            this.okresControl.IsValidating = false;
            this.okresControl.Location = new System.Drawing.Point(138, 244);
            this.okresControl.Name = "okresControl";
            this.okresControl.Properties.AcceptLookupText = false;
            this.okresControl.Properties.ActLikePopupLink = false;
            this.okresControl.Properties.BusinessBindingOperator = businessBindingOperator3;
            this.okresControl.Properties.CustomReadOnly = false;
            this.okresControl.Properties.CustomValidationFirst = false;
            this.okresControl.Properties.ExtraActionsOperator = null;
            this.okresControl.QueryOperator = null;
            this.okresControl.ResultsViewOperator = null;
            this.okresControl.Size = new System.Drawing.Size(265, 20);
            this.okresControl.TabIndex = 10;
            this.okresControl.UniqueId = null;
            // 
            // extendedErrorProvider
            // 
            this.extendedErrorProvider.ContainerControl = this;
            this.extendedErrorProvider.DataSource = this.BindingSource;
            // 
            // nastepnyNumerLabel
            // 
            nastepnyNumerLabel.AutoSize = true;
            nastepnyNumerLabel.Location = new System.Drawing.Point(184, 216);
            nastepnyNumerLabel.Name = "nastepnyNumerLabel";
            nastepnyNumerLabel.Size = new System.Drawing.Size(102, 15);
            nastepnyNumerLabel.TabIndex = 59;
            nastepnyNumerLabel.Text = "Nastepny Numer:";
            // 
            // nastepnyNumerSpinEdit
            // 
            this.nastepnyNumerSpinEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "NastepnyNumer", true));
            this.nastepnyNumerSpinEdit.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nastepnyNumerSpinEdit.Location = new System.Drawing.Point(292, 213);
            this.nastepnyNumerSpinEdit.Name = "nastepnyNumerSpinEdit";
            this.nastepnyNumerSpinEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.nastepnyNumerSpinEdit.Properties.MaxValue = new decimal(new int[] {
            1316134911,
            2328,
            0,
            0});
            this.nastepnyNumerSpinEdit.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nastepnyNumerSpinEdit.Size = new System.Drawing.Size(100, 20);
            this.nastepnyNumerSpinEdit.TabIndex = 60;
            // 
            // NumeracjaEditorControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(nastepnyNumerLabel);
            this.Controls.Add(this.nastepnyNumerSpinEdit);
            this.Controls.Add(this.parametrControl);
            this.Controls.Add(this.SposobNumeracjiControl);
            this.Controls.Add(this.parametrPanelControl);
            this.Controls.Add(miesiacLabel);
            this.Controls.Add(this.miesiacSpinEdit);
            this.Controls.Add(rokLabel);
            this.Controls.Add(this.rokSpinEdit);
            this.Controls.Add(this.okresControl);
            this.Controls.Add(przykladLabel);
            this.Controls.Add(this.przykladTextEdit);
            this.Controls.Add(maskaLabel);
            this.Controls.Add(this.maskaTextEdit);
            this.Name = "NumeracjaEditorControl";
            this.Size = new System.Drawing.Size(541, 509);
            ((System.ComponentModel.ISupportInitialize)(this.maskaTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.przykladTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rokSpinEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.miesiacSpinEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SposobNumeracjiControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.parametrPanelControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.parametrControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.okresControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.extendedErrorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nastepnyNumerSpinEdit.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        public System.Windows.Forms.BindingSource BindingSource;
        private DevExpress.XtraEditors.TextEdit maskaTextEdit;
        private DevExpress.XtraEditors.TextEdit przykladTextEdit;
        private SELTENIX.Core.Controls.Controls.ExtendedErrorProvider extendedErrorProvider;
        public SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor okresControl;
        private DevExpress.XtraEditors.SpinEdit miesiacSpinEdit;
        private DevExpress.XtraEditors.SpinEdit rokSpinEdit;
        private SELTENIX.Core.Controls.Controls.GinaPanel parametrPanelControl;
        public SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor parametrControl;
        public SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor SposobNumeracjiControl;
        private DevExpress.XtraEditors.SpinEdit nastepnyNumerSpinEdit;
    }
}
