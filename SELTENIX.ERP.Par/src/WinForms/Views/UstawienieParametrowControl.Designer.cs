namespace SELTENIX.ERP.Par.WinForms.Views
{
    partial class UstawienieParametrowControl
    {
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
            this.Kategoria3Control = new DevExpress.XtraEditors.ListBoxControl();
            this.Kategoria1Control = new DevExpress.XtraEditors.ListBoxControl();
            this.parKategoriaBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.Kategoria2Control = new DevExpress.XtraEditors.ListBoxControl();
            this.SciezkaDrzewka = new SELTENIX.ERP.Par.WinForms.Controls.LabelLinkControl();
            this.ParametryControl = new DevExpress.XtraNavBar.NavBarControl();
            ((System.ComponentModel.ISupportInitialize)(this.BindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Kategoria3Control)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Kategoria1Control)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.parKategoriaBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Kategoria2Control)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ParametryControl)).BeginInit();
            this.SuspendLayout();
            // 
            // Kategoria3Control
            // 
            this.Kategoria3Control.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.Kategoria3Control.DataSource = this.parKategoriaBindingSource;
            this.Kategoria3Control.DisplayMember = "Nazwa";
            this.Kategoria3Control.Location = new System.Drawing.Point(317, 283);
            this.Kategoria3Control.Name = "Kategoria3Control";
            this.Kategoria3Control.SelectionMode = System.Windows.Forms.SelectionMode.None;
            this.Kategoria3Control.Size = new System.Drawing.Size(266, 249);
            this.Kategoria3Control.TabIndex = 2;
            this.Kategoria3Control.ValueMember = "IdKategorii";
            this.Kategoria3Control.SelectedIndexChanged += new System.EventHandler(this.ListBox3_SelectedIndexChanged);
            // 
            // Kategoria1Control
            // 
            this.Kategoria1Control.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.Kategoria1Control.DataSource = this.parKategoriaBindingSource;
            this.Kategoria1Control.DisplayMember = "Nazwa";
            this.Kategoria1Control.Location = new System.Drawing.Point(45, 283);
            this.Kategoria1Control.Name = "Kategoria1Control";
            this.Kategoria1Control.SelectionMode = System.Windows.Forms.SelectionMode.None;
            this.Kategoria1Control.Size = new System.Drawing.Size(266, 249);
            this.Kategoria1Control.TabIndex = 0;
            this.Kategoria1Control.ValueMember = "IdKategorii";
            this.Kategoria1Control.SelectedIndexChanged += new System.EventHandler(this.ListBox1_SelectedIndexChanged);
            this.Kategoria1Control.SelectedValueChanged += new System.EventHandler(this.ListBox1_SelectedValueChanged);
            // 
            // parKategoriaBindingSource
            // 
            this.parKategoriaBindingSource.DataSource = typeof(SELTENIX.ERP.Par.BO.parKategoria);
            // 
            // Kategoria2Control
            // 
            this.Kategoria2Control.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.Kategoria2Control.DataSource = this.parKategoriaBindingSource;
            this.Kategoria2Control.DisplayMember = "Nazwa";
            this.Kategoria2Control.Location = new System.Drawing.Point(317, 28);
            this.Kategoria2Control.Name = "Kategoria2Control";
            this.Kategoria2Control.SelectionMode = System.Windows.Forms.SelectionMode.None;
            this.Kategoria2Control.Size = new System.Drawing.Size(266, 249);
            this.Kategoria2Control.TabIndex = 1;
            this.Kategoria2Control.ValueMember = "IdKategorii";
            this.Kategoria2Control.SelectedIndexChanged += new System.EventHandler(this.ListBox2_SelectedIndexChanged);
            // 
            // SciezkaDrzewka
            // 
            this.SciezkaDrzewka.AllowHtmlString = true;
            this.SciezkaDrzewka.Appearance.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.SciezkaDrzewka.Cursor = System.Windows.Forms.Cursors.Default;
            this.SciezkaDrzewka.Location = new System.Drawing.Point(45, 28);
            this.SciezkaDrzewka.Name = "SciezkaDrzewka";
            this.SciezkaDrzewka.Size = new System.Drawing.Size(48, 13);
            this.SciezkaDrzewka.TabIndex = 6;
            this.SciezkaDrzewka.Text = "<u>Wszystkie</u>";
            // 
            // ParametryControl
            // 
            this.ParametryControl.ActiveGroup = null;
            this.ParametryControl.Location = new System.Drawing.Point(642, 28);
            this.ParametryControl.Name = "ParametryControl";
            this.ParametryControl.OptionsNavPane.ExpandedWidth = 371;
            this.ParametryControl.Size = new System.Drawing.Size(253, 249);
            this.ParametryControl.SkinExplorerBarViewScrollStyle = DevExpress.XtraNavBar.SkinExplorerBarViewScrollStyle.SmallButtons;
            this.ParametryControl.TabIndex = 9;
            this.ParametryControl.Text = "navBarControl1";
            // 
            // UstawienieParametrowControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.Kategoria3Control);
            this.Controls.Add(this.ParametryControl);
            this.Controls.Add(this.Kategoria2Control);
            this.Controls.Add(this.Kategoria1Control);
            this.Controls.Add(this.SciezkaDrzewka);
            this.Name = "UstawienieParametrowControl";
            this.Size = new System.Drawing.Size(962, 543);
            ((System.ComponentModel.ISupportInitialize)(this.BindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Kategoria3Control)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Kategoria1Control)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.parKategoriaBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Kategoria2Control)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ParametryControl)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public System.Windows.Forms.BindingSource BindingSource;
        private SELTENIX.ERP.Par.WinForms.Controls.LabelLinkControl SciezkaDrzewka;
        private DevExpress.XtraEditors.ListBoxControl Kategoria1Control;
        private DevExpress.XtraEditors.ListBoxControl Kategoria3Control;
        private System.Windows.Forms.BindingSource parKategoriaBindingSource;
        private DevExpress.XtraEditors.ListBoxControl Kategoria2Control;
        private DevExpress.XtraNavBar.NavBarControl ParametryControl;

    }
}
