using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using SELTENIX.Core.Controls.Controls;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Mag.BO;

namespace SELTENIX.ERP.Mag.Client.Editors.UserControls {
    partial class RachunkiKontrahentaUserControl
    {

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
            this.ginaPanel1 = new SELTENIX.Core.Controls.Controls.GinaPanel();
            this.numerKontaTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.konKontrahentBindingSource = new System.Windows.Forms.BindingSource(this.components);
            System.Windows.Forms.Label label1 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label2 = new System.Windows.Forms.Label();
            this.nazwaOddzialuBankuTextEdit = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.ginaPanel1)).BeginInit();
            this.ginaPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numerKontaTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.konKontrahentBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nazwaOddzialuBankuTextEdit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // ginaPanel1
            // 
            this.ginaPanel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.ginaPanel1.Controls.Add(label2);
            this.ginaPanel1.Controls.Add(this.numerKontaTextEdit);
            this.ginaPanel1.Controls.Add(label1);
            this.ginaPanel1.Controls.Add(this.nazwaOddzialuBankuTextEdit);
            this.ginaPanel1.Location = new System.Drawing.Point(0, 3);
            this.ginaPanel1.Name = "ginaPanel1";
            this.ginaPanel1.Size = new System.Drawing.Size(613, 32);
            this.ginaPanel1.TabIndex = 0;
            this.ginaPanel1.Paint += new System.Windows.Forms.PaintEventHandler(this.ginaPanel1_Paint);
            // 
            // numerKontaTextEdit
            // 
            this.numerKontaTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.konKontrahentBindingSource, "finRachunekBankowyPodstawowy.NumerKonta", true));
            this.numerKontaTextEdit.Location = new System.Drawing.Point(367, 5);
            this.numerKontaTextEdit.Name = "numerKontaTextEdit";
            this.numerKontaTextEdit.Size = new System.Drawing.Size(234, 20);
            this.numerKontaTextEdit.TabIndex = 3;
            // 
            // konKontrahentBindingSource
            // 
            this.konKontrahentBindingSource.DataSource = typeof(SELTENIX.ERP.Mag.BO.konKontrahent);
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(17, 8);
            label1.Name = "nazwaOddzialuBankuLabel";
            label1.Size = new System.Drawing.Size(30, 13);
            label1.TabIndex = 0;
            label1.Text = "Bank";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(293, 8);
            label2.Name = "numerKontaLabel";
            label2.Size = new System.Drawing.Size(68, 13);
            label2.TabIndex = 2;
            label2.Text = "Numer konta";
            // 
            // nazwaOddzialuBankuTextEdit
            // 
            this.nazwaOddzialuBankuTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.konKontrahentBindingSource, "finRachunekBankowyPodstawowy.NazwaOddzialuBanku", true));
            this.nazwaOddzialuBankuTextEdit.Location = new System.Drawing.Point(53, 5);
            this.nazwaOddzialuBankuTextEdit.Name = "nazwaOddzialuBankuTextEdit";
            this.nazwaOddzialuBankuTextEdit.Size = new System.Drawing.Size(234, 20);
            this.nazwaOddzialuBankuTextEdit.TabIndex = 1;
            // 
            // RachunkiKontrahentaUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ginaPanel1);
            this.Name = "RachunkiKontrahentaUserControl";
            this.Size = new System.Drawing.Size(617, 39);
            ((System.ComponentModel.ISupportInitialize)(this.ginaPanel1)).EndInit();
            this.ginaPanel1.ResumeLayout(false);
            this.ginaPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numerKontaTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.konKontrahentBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nazwaOddzialuBankuTextEdit.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion


        GinaPanel ginaPanel1;
        private TextEdit numerKontaTextEdit;
        public BindingSource konKontrahentBindingSource;
        private TextEdit nazwaOddzialuBankuTextEdit;
        private System.ComponentModel.IContainer components = null;
    }
}
