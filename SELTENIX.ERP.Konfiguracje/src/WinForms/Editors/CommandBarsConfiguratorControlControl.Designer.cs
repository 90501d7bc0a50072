namespace SELTENIX.ERP.Konfiguracje.WinForms.Editors
{
    partial class CommandBarsConfiguratorControlControl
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
        /// Wymagana metoda obsługi projektanta — nie należy modyfikować 
        /// zawartość tej metody z edytorem kodu.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.BindingSource = new System.Windows.Forms.BindingSource( this.components );
            this.xmlEditor = new SELTENIX.Core.Controls.XmlEditor.XmlTextBox();
            this.panelControl = new SELTENIX.Core.Controls.Controls.GinaPanel();
            this.checkZapiszJakoSpecyficzny = new DevExpress.XtraEditors.CheckEdit();
            this.labelStatus = new DevExpress.XtraEditors.LabelControl();
            this.commandsControl = new DevExpress.XtraEditors.ListBoxControl();
            ((System.ComponentModel.ISupportInitialize)(this.BindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl)).BeginInit();
            this.panelControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkZapiszJakoSpecyficzny.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.commandsControl)).BeginInit();
            this.SuspendLayout();
            // 
            // BindingSource
            // 
            this.BindingSource.DataSource = typeof( CommandBarsConfiguratorControlPresenter.ConfigurationEditObject );
            this.BindingSource.DataSourceChanged += new System.EventHandler( this.BindingSource_DataSourceChanged );
            // 
            // xmlEditor
            // 
            this.xmlEditor.AcceptsTab = true;
            this.xmlEditor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.xmlEditor.DataBindings.Add( new System.Windows.Forms.Binding( "Text", this.BindingSource, "EditedText", true ) );
            this.xmlEditor.Font = new System.Drawing.Font( "Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.xmlEditor.Location = new System.Drawing.Point( 120, 141 );
            this.xmlEditor.Name = "xmlEditor";
            this.xmlEditor.Size = new System.Drawing.Size( 323, 170 );
            this.xmlEditor.TabIndex = 1;
            this.xmlEditor.Text = "";
            // 
            // panelControl
            // 
            this.panelControl.Bindable1 = null;
            this.panelControl.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl.Controls.Add( this.checkZapiszJakoSpecyficzny );
            this.panelControl.Controls.Add( this.labelStatus );
            this.panelControl.Location = new System.Drawing.Point( 72, 28 );
            this.panelControl.Name = "panelControl";
            this.panelControl.Size = new System.Drawing.Size( 450, 85 );
            this.panelControl.TabIndex = 58;
            // 
            // checkZapiszJakoSpecyficzny
            // 
            this.checkZapiszJakoSpecyficzny.DataBindings.Add( new System.Windows.Forms.Binding( "EditValue", this.BindingSource, "SaveAsSpecific", true ) );
            this.checkZapiszJakoSpecyficzny.Location = new System.Drawing.Point( 13, 40 );
            this.checkZapiszJakoSpecyficzny.Name = "checkZapiszJakoSpecyficzny";
            this.checkZapiszJakoSpecyficzny.Properties.Caption = "Zapisz jako specyficzny";
            this.checkZapiszJakoSpecyficzny.Size = new System.Drawing.Size( 264, 19 );
            this.checkZapiszJakoSpecyficzny.TabIndex = 1;
            // 
            // labelStatus
            // 
            this.labelStatus.DataBindings.Add( new System.Windows.Forms.Binding( "Text", this.BindingSource, "Status", true ) );
            this.labelStatus.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelStatus.Location = new System.Drawing.Point( 0, 0 );
            this.labelStatus.Name = "labelStatus";
            this.labelStatus.Size = new System.Drawing.Size( 63, 13 );
            this.labelStatus.TabIndex = 0;
            this.labelStatus.Text = "labelControl1";
            // 
            // commandsControl
            // 
            this.commandsControl.Location = new System.Drawing.Point( 479, 159 );
            this.commandsControl.Name = "commandsControl";
            this.commandsControl.Size = new System.Drawing.Size( 161, 95 );
            this.commandsControl.TabIndex = 59;
            this.commandsControl.DoubleClick += new System.EventHandler( this.commandsControl_DoubleClick );
            // 
            // CommandBarsConfiguratorControlControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 13F );
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add( this.commandsControl );
            this.Controls.Add( this.panelControl );
            this.Controls.Add( this.xmlEditor );
            this.Name = "CommandBarsConfiguratorControlControl";
            this.Size = new System.Drawing.Size( 634, 426 );
            ((System.ComponentModel.ISupportInitialize)(this.BindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl)).EndInit();
            this.panelControl.ResumeLayout( false );
            this.panelControl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkZapiszJakoSpecyficzny.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.commandsControl)).EndInit();
            this.ResumeLayout( false );

        }

        #endregion

        public System.Windows.Forms.BindingSource BindingSource;
        private SELTENIX.Core.Controls.XmlEditor.XmlTextBox xmlEditor;
        private SELTENIX.Core.Controls.Controls.GinaPanel panelControl;
        private DevExpress.XtraEditors.CheckEdit checkZapiszJakoSpecyficzny;
        private DevExpress.XtraEditors.LabelControl labelStatus;
        private DevExpress.XtraEditors.ListBoxControl commandsControl;
    }
}
