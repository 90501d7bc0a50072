namespace SELTENIX.ERP.Mag.WinForms
{
    partial class offDefinicjaEditorControl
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

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.Label nazwaLabel;
            this.extendedErrorProvider = new SELTENIX.Core.Controls.Controls.ExtendedErrorProvider(this.components);
            this.BindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.NazwaControl = new DevExpress.XtraEditors.TextEdit();
            nazwaLabel = new System.Windows.Forms.Label();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.paramsControl = new SELTENIX.Core.Controls.Params.ParamsControl();
            this.komunikatTextEdit = new DevExpress.XtraEditors.MemoEdit();
            System.Windows.Forms.Label label1;
            this.komunikatPokazCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.extender = new SELTENIX.Core.Controls.ExtensionProviders.ControlExtender();
            label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.extendedErrorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NazwaControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.komunikatTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.komunikatPokazCheckEdit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // nazwaLabel
            // 
            nazwaLabel.AutoSize = true;
            nazwaLabel.Location = new System.Drawing.Point(129, 51);
            nazwaLabel.Name = "nazwaLabel";
            nazwaLabel.Size = new System.Drawing.Size(43, 13);
            nazwaLabel.TabIndex = 2;
            nazwaLabel.Text = "Nazwa:";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(337, 51);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(31, 13);
            label1.TabIndex = 204;
            label1.Text = "Opis:";
            // 
            // extendedErrorProvider
            // 
            this.extendedErrorProvider.ContainerControl = this;
            this.extendedErrorProvider.DataSource = this.BindingSource;
            // 
            // BindingSource
            // 
            this.BindingSource.DataSource = typeof(SELTENIX.ERP.Mag.BO.offDefinicja);
            // 
            // NazwaControl
            // 
            this.NazwaControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "Nazwa", true));
            this.NazwaControl.Location = new System.Drawing.Point(183, 48);
            this.NazwaControl.Name = "NazwaControl";
            this.NazwaControl.Size = new System.Drawing.Size(100, 20);
            this.NazwaControl.TabIndex = 3;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(67, 94);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(75, 13);
            this.labelControl3.TabIndex = 62;
            this.labelControl3.Text = "params control:";
            // 
            // paramsControl
            // 
            this.paramsControl.ConfigurationKey = null;
            this.paramsControl.DescriptionVisible = false;
            this.paramsControl.Location = new System.Drawing.Point(183, 94);
            this.paramsControl.Name = "paramsControl";
            this.paramsControl.RequiredVisible = false;
            this.paramsControl.Size = new System.Drawing.Size(236, 183);
            this.paramsControl.TabIndex = 61;
            this.paramsControl.UseValueVisible = false;
            // 
            // komunikatTextEdit
            // 
            this.komunikatTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "Opis", true));
            this.komunikatTextEdit.Location = new System.Drawing.Point(386, 48);
            this.komunikatTextEdit.Name = "komunikatTextEdit";
            this.komunikatTextEdit.Size = new System.Drawing.Size(288, 37);
            this.komunikatTextEdit.TabIndex = 203;
            this.komunikatTextEdit.TabStop = false;
            // 
            // komunikatPokazCheckEdit
            // 
            this.komunikatPokazCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "CzyAktywna", true));
            this.komunikatPokazCheckEdit.EditValue = true;
            this.extender.SetLocalizationKeyForText(this.komunikatPokazCheckEdit, "CzyAktywna");
            this.komunikatPokazCheckEdit.Location = new System.Drawing.Point(425, 108);
            this.komunikatPokazCheckEdit.Name = "komunikatPokazCheckEdit";
            this.komunikatPokazCheckEdit.Properties.Caption = "Aktywna";
            this.komunikatPokazCheckEdit.Size = new System.Drawing.Size(253, 19);
            this.komunikatPokazCheckEdit.TabIndex = 205;
            // 
            // extender
            // 
            this.extender.Location = new System.Drawing.Point(23, 18);
            this.extender.Name = "extender";
            this.extender.Size = new System.Drawing.Size(102, 27);
            this.extender.TabIndex = 206;
            // 
            // offDefinicjaEditorControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.extender);
            this.Controls.Add(this.komunikatPokazCheckEdit);
            this.Controls.Add(label1);
            this.Controls.Add(this.komunikatTextEdit);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.paramsControl);
            this.Controls.Add(nazwaLabel);
            this.Controls.Add(this.NazwaControl);
            this.Name = "offDefinicjaEditorControl";
            this.Size = new System.Drawing.Size(713, 341);
            ((System.ComponentModel.ISupportInitialize)(this.extendedErrorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NazwaControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.komunikatTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.komunikatPokazCheckEdit.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public System.Windows.Forms.BindingSource BindingSource;
        private SELTENIX.Core.Controls.Controls.ExtendedErrorProvider extendedErrorProvider;
        private DevExpress.XtraEditors.TextEdit NazwaControl;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private SELTENIX.Core.Controls.Params.ParamsControl paramsControl;
        private DevExpress.XtraEditors.MemoEdit komunikatTextEdit;
        private DevExpress.XtraEditors.CheckEdit komunikatPokazCheckEdit;
        private SELTENIX.Core.Controls.ExtensionProviders.ControlExtender extender;
    }
}
