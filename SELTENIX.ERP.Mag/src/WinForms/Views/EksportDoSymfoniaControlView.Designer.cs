using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.ERP.Mag.BO.Custom;

namespace SELTENIX.ERP.Mag.WinForms.Views
{
    [FormControl(Name = "EksportDoSymfoniaControlView",
		Description = "FormDescription",
		Presenter = typeof(EksportDoRamzesaControlViewPresenter),
        InputElements="InputFormElements")]
    [DifferInAppVars(Settings = "name:FakturaStart,app:SELTENIX.Faktura,vars:START")]
    public partial class EksportDoSymfoniaControlView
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
            this.sciezkaDoPlikuTextEdit = new DevExpress.XtraEditors.TextEdit();
            System.Windows.Forms.Label sciezkaDoPlikuLabel = new System.Windows.Forms.Label();
            this.BindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.LinkBarWybierzDokumentyFinansowe = new SELTENIX.Core.Controls.Controls.LinkBar();
            this.LinkBarWybierzDokumentyMagazynowe = new SELTENIX.Core.Controls.Controls.LinkBar();
            this.LinkBarWybierzDokumentyHandlowe = new SELTENIX.Core.Controls.Controls.LinkBar();
            ((System.ComponentModel.ISupportInitialize)(this.sciezkaDoPlikuTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LinkBarWybierzDokumentyFinansowe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LinkBarWybierzDokumentyMagazynowe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LinkBarWybierzDokumentyHandlowe)).BeginInit();
            this.SuspendLayout();
            // 
            // sciezkaDoPlikuLabel
            // 
            sciezkaDoPlikuLabel.AutoSize = true;
            sciezkaDoPlikuLabel.Location = new System.Drawing.Point(142, 72);
            sciezkaDoPlikuLabel.Name = "sciezkaDoPlikuLabel";
            sciezkaDoPlikuLabel.Size = new System.Drawing.Size(91, 13);
            sciezkaDoPlikuLabel.TabIndex = 0;
            sciezkaDoPlikuLabel.Text = "Sciezka Do Pliku:";
            // 
            // sciezkaDoPlikuTextEdit
            // 
            this.sciezkaDoPlikuTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "SciezkaDoPliku", true));
            this.sciezkaDoPlikuTextEdit.Location = new System.Drawing.Point(239, 69);
            this.sciezkaDoPlikuTextEdit.Name = "sciezkaDoPlikuTextEdit";
            this.sciezkaDoPlikuTextEdit.Size = new System.Drawing.Size(100, 20);
            this.sciezkaDoPlikuTextEdit.TabIndex = 1;
            // 
            // BindingSource
            // 
            this.BindingSource.DataSource = typeof(SELTENIX.ERP.Mag.BO.Custom.EksportDoRamzesaWybor);
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.BindingSource, "WyborDokumentyHandloweOpis", true));
            this.labelControl1.Location = new System.Drawing.Point(276, 241);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(75, 13);
            this.labelControl1.TabIndex = 7;
            this.labelControl1.Text = "labelControl1";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.BindingSource, "WyborDokumentyMagazynoweOpis", true));
            this.labelControl2.Location = new System.Drawing.Point(276, 260);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(75, 13);
            this.labelControl2.TabIndex = 8;
            this.labelControl2.Text = "labelControl2";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl3.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.BindingSource, "WyborDokumentyFinansoweOpis", true));
            this.labelControl3.Location = new System.Drawing.Point(276, 279);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(75, 13);
            this.labelControl3.TabIndex = 9;
            this.labelControl3.Text = "labelControl3";
            // 
            // LinkBarWybierzDokumentyFinansowe
            // 
            this.LinkBarWybierzDokumentyFinansowe.Bindable1 = null;
            this.LinkBarWybierzDokumentyFinansowe.Location = new System.Drawing.Point(718, 91);
            this.LinkBarWybierzDokumentyFinansowe.Name = "LinkBarWybierzDokumentyFinansowe";
            this.LinkBarWybierzDokumentyFinansowe.Orientation = SELTENIX.Core.Controls.Controls.LinksOrientation.Vertical;
            this.LinkBarWybierzDokumentyFinansowe.Size = new System.Drawing.Size(200, 22);
            this.LinkBarWybierzDokumentyFinansowe.TabIndex = 1;
            // 
            // LinkBarWybierzDokumentyMagazynowe
            // 
            this.LinkBarWybierzDokumentyMagazynowe.Bindable1 = null;
            this.LinkBarWybierzDokumentyMagazynowe.Location = new System.Drawing.Point(718, 63);
            this.LinkBarWybierzDokumentyMagazynowe.Name = "LinkBarWybierzDokumentyMagazynowe";
            this.LinkBarWybierzDokumentyMagazynowe.Orientation = SELTENIX.Core.Controls.Controls.LinksOrientation.Vertical;
            this.LinkBarWybierzDokumentyMagazynowe.Size = new System.Drawing.Size(200, 22);
            this.LinkBarWybierzDokumentyMagazynowe.TabIndex = 13;
            // 
            // LinkBarWybierzDokumentyHandlowe
            // 
            this.LinkBarWybierzDokumentyHandlowe.Bindable1 = null;
            this.LinkBarWybierzDokumentyHandlowe.Location = new System.Drawing.Point(718, 32);
            this.LinkBarWybierzDokumentyHandlowe.Name = "LinkBarWybierzDokumentyHandlowe";
            this.LinkBarWybierzDokumentyHandlowe.Orientation = SELTENIX.Core.Controls.Controls.LinksOrientation.Vertical;
            this.LinkBarWybierzDokumentyHandlowe.Size = new System.Drawing.Size(200, 22);
            this.LinkBarWybierzDokumentyHandlowe.TabIndex = 0;
            // 
            // EksportDoRamzesaControlViewControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.LinkBarWybierzDokumentyFinansowe);
            this.Controls.Add(this.LinkBarWybierzDokumentyMagazynowe);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(sciezkaDoPlikuLabel);
            this.Controls.Add(this.sciezkaDoPlikuTextEdit);
            this.Controls.Add(this.LinkBarWybierzDokumentyHandlowe);
            this.Name = "EksportDoRamzesaControlViewControl";
            this.Size = new System.Drawing.Size(1084, 426);
            ((System.ComponentModel.ISupportInitialize)(this.sciezkaDoPlikuTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LinkBarWybierzDokumentyFinansowe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LinkBarWybierzDokumentyMagazynowe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LinkBarWybierzDokumentyHandlowe)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        public System.Windows.Forms.BindingSource BindingSource;
        private DevExpress.XtraEditors.TextEdit sciezkaDoPlikuTextEdit;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private SELTENIX.Core.Controls.Controls.LinkBar LinkBarWybierzDokumentyHandlowe;
        private SELTENIX.Core.Controls.Controls.LinkBar LinkBarWybierzDokumentyMagazynowe;
        private SELTENIX.Core.Controls.Controls.LinkBar LinkBarWybierzDokumentyFinansowe;
        private EksportDoSymfoniaControlViewPresenter _presenter;
    }
}
