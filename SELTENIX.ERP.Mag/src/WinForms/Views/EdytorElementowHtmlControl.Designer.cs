namespace SELTENIX.ERP.Mag.WinForms.Views
{
    partial class EdytorElementowHtmlControl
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
            this.editedTextControl = new DevExpress.XtraEditors.MemoEdit();
            this.podgladControl = new DevExpress.XtraRichEdit.RichEditControl();
            this.BindingSource = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.editedTextControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // editedTextControl
            // 
            this.editedTextControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "EditedText", true));
            this.editedTextControl.Location = new System.Drawing.Point(60, 97);
            this.editedTextControl.Name = "editedTextControl";
            this.editedTextControl.Size = new System.Drawing.Size(100, 96);
            this.editedTextControl.TabIndex = 0;
            // 
            // podgladControl
            // 
            this.podgladControl.Location = new System.Drawing.Point(218, 64);
            this.podgladControl.Name = "podgladControl";
            this.podgladControl.ReadOnly = true;
            this.podgladControl.Size = new System.Drawing.Size(400, 200);
            this.podgladControl.TabIndex = 1;
            this.podgladControl.Text = "richEditControl1";
            // 
            // BindingSource
            // 
            this.BindingSource.DataSource = typeof(EdytorElementowHtmlDataClass);
            // 
            // EdytorElementowHtmlControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.podgladControl);
            this.Controls.Add(this.editedTextControl);
            this.Name = "EdytorElementowHtmlControl";
            this.Size = new System.Drawing.Size(634, 426);
            ((System.ComponentModel.ISupportInitialize)(this.editedTextControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BindingSource)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        public System.Windows.Forms.BindingSource BindingSource;
        private DevExpress.XtraEditors.MemoEdit editedTextControl;
        private DevExpress.XtraRichEdit.RichEditControl podgladControl;
    }
}
