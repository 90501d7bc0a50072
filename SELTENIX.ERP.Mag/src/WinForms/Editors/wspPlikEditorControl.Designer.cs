namespace SELTENIX.ERP.Mag.WinForms.Editors
{
    partial class wspPlikEditorControl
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
            this.danePictureEdit = new DevExpress.XtraEditors.PictureEdit();
            this.BindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.opisTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.nazwaTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.sciezkaTextEdit = new DevExpress.XtraEditors.TextEdit();
            System.Windows.Forms.Label daneLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label opisLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label nazwaLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label sciezkaLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.danePictureEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.opisTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nazwaTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sciezkaTextEdit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // daneLabel
            // 
            daneLabel.AutoSize = true;
            daneLabel.Location = new System.Drawing.Point(178, 110);
            daneLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            daneLabel.Name = "daneLabel";
            daneLabel.Size = new System.Drawing.Size(36, 13);
            daneLabel.TabIndex = 0;
            daneLabel.Text = "Dane:";
            // 
            // opisLabel
            // 
            opisLabel.AutoSize = true;
            opisLabel.Location = new System.Drawing.Point(178, 283);
            opisLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            opisLabel.Name = "opisLabel";
            opisLabel.Size = new System.Drawing.Size(31, 13);
            opisLabel.TabIndex = 10;
            opisLabel.Text = "Opis:";
            // 
            // nazwaLabel
            // 
            nazwaLabel.AutoSize = true;
            nazwaLabel.Location = new System.Drawing.Point(244, 249);
            nazwaLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            nazwaLabel.Name = "nazwaLabel";
            nazwaLabel.Size = new System.Drawing.Size(43, 13);
            nazwaLabel.TabIndex = 12;
            nazwaLabel.Text = "Nazwa:";
            // 
            // sciezkaLabel
            // 
            sciezkaLabel.AutoSize = true;
            sciezkaLabel.Location = new System.Drawing.Point(254, 377);
            sciezkaLabel.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            sciezkaLabel.Name = "sciezkaLabel";
            sciezkaLabel.Size = new System.Drawing.Size(48, 13);
            sciezkaLabel.TabIndex = 13;
            sciezkaLabel.Text = "Sciezka:";
            // 
            // danePictureEdit
            // 
            this.danePictureEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "Dane", true));
            this.danePictureEdit.Location = new System.Drawing.Point(250, 107);
            this.danePictureEdit.Margin = new System.Windows.Forms.Padding(2);
            this.danePictureEdit.Name = "danePictureEdit";
            this.danePictureEdit.Size = new System.Drawing.Size(75, 78);
            this.danePictureEdit.TabIndex = 1;
            // 
            // BindingSource
            // 
            this.BindingSource.DataSource = typeof(SELTENIX.ERP.Mag.BO.wspPlik);
            // 
            // opisTextEdit
            // 
            this.opisTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "Opis", true));
            this.opisTextEdit.Location = new System.Drawing.Point(250, 280);
            this.opisTextEdit.Margin = new System.Windows.Forms.Padding(2);
            this.opisTextEdit.Name = "opisTextEdit";
            this.opisTextEdit.Size = new System.Drawing.Size(75, 20);
            this.opisTextEdit.TabIndex = 11;
            // 
            // nazwaTextEdit
            // 
            this.nazwaTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "NazwaPliku", true));
            this.nazwaTextEdit.Location = new System.Drawing.Point(290, 246);
            this.nazwaTextEdit.Margin = new System.Windows.Forms.Padding(2);
            this.nazwaTextEdit.Name = "nazwaTextEdit";
            this.nazwaTextEdit.Size = new System.Drawing.Size(75, 20);
            this.nazwaTextEdit.TabIndex = 13;
            // 
            // sciezkaTextEdit
            // 
            this.sciezkaTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "Sciezka", true));
            this.sciezkaTextEdit.Location = new System.Drawing.Point(304, 375);
            this.sciezkaTextEdit.Margin = new System.Windows.Forms.Padding(2);
            this.sciezkaTextEdit.Name = "sciezkaTextEdit";
            this.sciezkaTextEdit.Properties.ReadOnly = true;
            this.sciezkaTextEdit.Size = new System.Drawing.Size(75, 20);
            this.sciezkaTextEdit.TabIndex = 14;
            // 
            // wspPlikEditorControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(sciezkaLabel);
            this.Controls.Add(this.sciezkaTextEdit);
            this.Controls.Add(nazwaLabel);
            this.Controls.Add(this.nazwaTextEdit);
            this.Controls.Add(daneLabel);
            this.Controls.Add(this.danePictureEdit);
            this.Controls.Add(opisLabel);
            this.Controls.Add(this.opisTextEdit);
            this.Name = "wspPlikEditorControl";
            this.Size = new System.Drawing.Size(540, 509);
            this.Load += new System.EventHandler(this.wspPlikEditorControl_Load);
            ((System.ComponentModel.ISupportInitialize)(this.danePictureEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.opisTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nazwaTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sciezkaTextEdit.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        public System.Windows.Forms.BindingSource BindingSource;
        private DevExpress.XtraEditors.PictureEdit danePictureEdit;
        private DevExpress.XtraEditors.TextEdit opisTextEdit;
        private DevExpress.XtraEditors.TextEdit nazwaTextEdit;
        private DevExpress.XtraEditors.TextEdit sciezkaTextEdit;
    }
}
