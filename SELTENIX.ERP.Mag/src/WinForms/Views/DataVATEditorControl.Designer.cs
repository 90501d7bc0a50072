namespace SELTENIX.ERP.Mag.WinForms.Views
{
    partial class DataVATEditorControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
            this.BindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.DataControl = new DevExpress.XtraEditors.DateEdit();
            this.KursControl = new DevExpress.XtraEditors.SpinEdit();
            ((System.ComponentModel.ISupportInitialize)(this.BindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataControl.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.KursControl.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // BindingSource
            // 
            this.BindingSource.DataSource = typeof(SELTENIX.ERP.Mag.BO.hanPozycjaDokumentuHandlowegoDataVAT);
            // 
            // DataControl
            // 
            this.DataControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "Data", true));
            this.DataControl.EditValue = null;
            this.DataControl.Location = new System.Drawing.Point(94, 54);
            this.DataControl.Name = "DataControl";
            this.DataControl.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DataControl.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.DataControl.Size = new System.Drawing.Size(100, 20);
            this.DataControl.TabIndex = 27;
            // 
            // KursControl
            // 
            this.KursControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "Kurs", true));
            this.KursControl.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.KursControl.Location = new System.Drawing.Point(94, 80);
            this.KursControl.Name = "KursControl";
            this.KursControl.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.KursControl.Properties.MaxValue = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.KursControl.Size = new System.Drawing.Size(100, 20);
            this.KursControl.TabIndex = 28;
            // 
            // DataVATEditorControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.KursControl);
            this.Controls.Add(this.DataControl);
            this.Name = "DataVATEditorControl";
            this.Size = new System.Drawing.Size(634, 426);
            ((System.ComponentModel.ISupportInitialize)(this.BindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataControl.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.KursControl.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        public System.Windows.Forms.BindingSource BindingSource;
        private DevExpress.XtraEditors.DateEdit DataControl;
        private DevExpress.XtraEditors.SpinEdit KursControl;


    }
}
