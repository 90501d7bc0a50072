using SELTENIX.Core.Controls.Controls;
namespace SELTENIX.ERP.Mag.WinForms.Views
{
    partial class KorektyDokumentuHandlowegoControl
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
            this.dataWystawieniaLabel = new System.Windows.Forms.Label();
            this.dataSprzedazyLabel = new System.Windows.Forms.Label();
            this.czyCenyNettoLabel = new System.Windows.Forms.Label();
            this.numerLabel = new System.Windows.Forms.Label();
            this.nazwaKontrahentaLabel = new System.Windows.Forms.Label();
            this.gridKorekty = new SELTENIX.Core.Controls.Controls.GinaGridControl();
            this.gridView1 = new SELTENIX.Core.Controls.Controls.GinaGridView();
            this.DataWystawienia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Numer = new DevExpress.XtraGrid.Columns.GridColumn();
            this.WartoscNetto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.WartoscVat = new DevExpress.XtraGrid.Columns.GridColumn();
            this.WartoscBrutto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.hanDokumentHandlowyBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dataWystawieniaDateEdit = new DevExpress.XtraEditors.DateEdit();
            this.dataSprzedazyDateEdit = new DevExpress.XtraEditors.DateEdit();
            this.numerTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.nazwaKontrahentaTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.wartoscBruttoLabel = new System.Windows.Forms.Label();
            this.wartoscNettoLabel = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            this.WartoscBruttoControl = new DevExpress.XtraEditors.SpinEdit();
            this.WartoscNettoControl = new DevExpress.XtraEditors.SpinEdit();
            ((System.ComponentModel.ISupportInitialize)(this.BindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridKorekty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hanDokumentHandlowyBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataWystawieniaDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataWystawieniaDateEdit.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSprzedazyDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSprzedazyDateEdit.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numerTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nazwaKontrahentaTextEdit.Properties)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WartoscBruttoControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WartoscNettoControl.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // dataWystawieniaLabel
            // 
            this.dataWystawieniaLabel.AutoSize = true;
            this.dataWystawieniaLabel.Location = new System.Drawing.Point(17, 21);
            this.dataWystawieniaLabel.Name = "dataWystawieniaLabel";
            this.dataWystawieniaLabel.Size = new System.Drawing.Size(107, 15);
            this.dataWystawieniaLabel.TabIndex = 1;
            this.dataWystawieniaLabel.Text = "Data Wystawienia:";
            // 
            // dataSprzedazyLabel
            // 
            this.dataSprzedazyLabel.AutoSize = true;
            this.dataSprzedazyLabel.Location = new System.Drawing.Point(28, 47);
            this.dataSprzedazyLabel.Name = "dataSprzedazyLabel";
            this.dataSprzedazyLabel.Size = new System.Drawing.Size(96, 15);
            this.dataSprzedazyLabel.TabIndex = 3;
            this.dataSprzedazyLabel.Text = "Data Sprzedazy:";
            // 
            // czyCenyNettoLabel
            // 
            this.czyCenyNettoLabel.AutoSize = true;
            this.czyCenyNettoLabel.Location = new System.Drawing.Point(31, 73);
            this.czyCenyNettoLabel.Name = "czyCenyNettoLabel";
            this.czyCenyNettoLabel.Size = new System.Drawing.Size(91, 15);
            this.czyCenyNettoLabel.TabIndex = 5;
            this.czyCenyNettoLabel.Text = "Czy Ceny Netto:";
            // 
            // numerLabel
            // 
            this.numerLabel.AutoSize = true;
            this.numerLabel.Location = new System.Drawing.Point(317, 21);
            this.numerLabel.Name = "numerLabel";
            this.numerLabel.Size = new System.Drawing.Size(48, 15);
            this.numerLabel.TabIndex = 7;
            this.numerLabel.Text = "Numer:";
            this.numerLabel.Click += new System.EventHandler(this.numerLabel_Click);
            // 
            // nazwaKontrahentaLabel
            // 
            this.nazwaKontrahentaLabel.AutoSize = true;
            this.nazwaKontrahentaLabel.Location = new System.Drawing.Point(247, 45);
            this.nazwaKontrahentaLabel.Name = "nazwaKontrahentaLabel";
            this.nazwaKontrahentaLabel.Size = new System.Drawing.Size(118, 15);
            this.nazwaKontrahentaLabel.TabIndex = 9;
            this.nazwaKontrahentaLabel.Text = "Nazwa Kontrahenta:";
            // 
            // gridKorekty
            // 
            this.gridKorekty.Location = new System.Drawing.Point(71, 143);
            this.gridKorekty.MainView = this.gridView1;
            this.gridKorekty.Name = "gridKorekty";
            this.gridKorekty.Size = new System.Drawing.Size(400, 200);
            this.gridKorekty.TabIndex = 0;
            this.gridKorekty.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            this.gridKorekty.DoubleClick += new System.EventHandler(this.gridKorekty_DoubleClick);
            this.gridKorekty.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.gridKorekty_MouseDoubleClick);
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.DataWystawienia,
            this.Numer,
            this.WartoscNetto,
            this.WartoscVat,
            this.WartoscBrutto});
            this.gridView1.GridControl = this.gridKorekty;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            // 
            // DataWystawienia
            // 
            this.DataWystawienia.Caption = "DataWystawienia";
            this.DataWystawienia.FieldName = "DataWystawienia";
            this.DataWystawienia.Name = "DataWystawienia";
            this.DataWystawienia.Visible = true;
            this.DataWystawienia.VisibleIndex = 0;
            // 
            // Numer
            // 
            this.Numer.Caption = "Numer";
            this.Numer.FieldName = "Numer";
            this.Numer.Name = "Numer";
            this.Numer.Visible = true;
            this.Numer.VisibleIndex = 1;
            // 
            // WartoscNetto
            // 
            this.WartoscNetto.Caption = "WartoscNetto";
            this.WartoscNetto.FieldName = "WartoscNetto";
            this.WartoscNetto.Name = "WartoscNetto";
            this.WartoscNetto.Visible = true;
            this.WartoscNetto.VisibleIndex = 2;
            // 
            // WartoscVat
            // 
            this.WartoscVat.Caption = "WartoscVat";
            this.WartoscVat.FieldName = "WartoscVat";
            this.WartoscVat.Name = "WartoscVat";
            this.WartoscVat.Visible = true;
            this.WartoscVat.VisibleIndex = 3;
            // 
            // WartoscBrutto
            // 
            this.WartoscBrutto.Caption = "WartoscBrutto";
            this.WartoscBrutto.FieldName = "WartoscBrutto";
            this.WartoscBrutto.Name = "WartoscBrutto";
            this.WartoscBrutto.Visible = true;
            this.WartoscBrutto.VisibleIndex = 4;
            // 
            // hanDokumentHandlowyBindingSource
            // 
            this.hanDokumentHandlowyBindingSource.DataSource = typeof(SELTENIX.ERP.Mag.BO.hanDokumentHandlowy);
            // 
            // dataWystawieniaDateEdit
            // 
            this.dataWystawieniaDateEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.hanDokumentHandlowyBindingSource, "DataWystawienia", true));
            this.dataWystawieniaDateEdit.EditValue = null;
            this.dataWystawieniaDateEdit.Location = new System.Drawing.Point(130, 18);
            this.dataWystawieniaDateEdit.Name = "dataWystawieniaDateEdit";
            this.dataWystawieniaDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dataWystawieniaDateEdit.Properties.ReadOnly = true;
            this.dataWystawieniaDateEdit.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dataWystawieniaDateEdit.Size = new System.Drawing.Size(100, 20);
            this.dataWystawieniaDateEdit.TabIndex = 2;
            this.dataWystawieniaDateEdit.EditValueChanged += new System.EventHandler(this.dataWystawieniaDateEdit_EditValueChanged);
            // 
            // dataSprzedazyDateEdit
            // 
            this.dataSprzedazyDateEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.hanDokumentHandlowyBindingSource, "DataSprzedazy", true));
            this.dataSprzedazyDateEdit.EditValue = null;
            this.dataSprzedazyDateEdit.Location = new System.Drawing.Point(130, 44);
            this.dataSprzedazyDateEdit.Name = "dataSprzedazyDateEdit";
            this.dataSprzedazyDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dataSprzedazyDateEdit.Properties.ReadOnly = true;
            this.dataSprzedazyDateEdit.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dataSprzedazyDateEdit.Size = new System.Drawing.Size(100, 20);
            this.dataSprzedazyDateEdit.TabIndex = 4;
            this.dataSprzedazyDateEdit.EditValueChanged += new System.EventHandler(this.dataSprzedazyDateEdit_EditValueChanged);
            // 
            // numerTextEdit
            // 
            this.numerTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.hanDokumentHandlowyBindingSource, "Numer", true));
            this.numerTextEdit.Location = new System.Drawing.Point(371, 18);
            this.numerTextEdit.Name = "numerTextEdit";
            this.numerTextEdit.Properties.ReadOnly = true;
            this.numerTextEdit.Size = new System.Drawing.Size(100, 20);
            this.numerTextEdit.TabIndex = 8;
            this.numerTextEdit.EditValueChanged += new System.EventHandler(this.numerTextEdit_EditValueChanged);
            // 
            // nazwaKontrahentaTextEdit
            // 
            this.nazwaKontrahentaTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.hanDokumentHandlowyBindingSource, "NazwaKontrahenta", true));
            this.nazwaKontrahentaTextEdit.Location = new System.Drawing.Point(371, 42);
            this.nazwaKontrahentaTextEdit.Name = "nazwaKontrahentaTextEdit";
            this.nazwaKontrahentaTextEdit.Properties.ReadOnly = true;
            this.nazwaKontrahentaTextEdit.Size = new System.Drawing.Size(100, 20);
            this.nazwaKontrahentaTextEdit.TabIndex = 10;
            // 
            // wartoscBruttoLabel
            // 
            this.wartoscBruttoLabel.AutoSize = true;
            this.wartoscBruttoLabel.Location = new System.Drawing.Point(593, 204);
            this.wartoscBruttoLabel.Name = "wartoscBruttoLabel";
            this.wartoscBruttoLabel.Size = new System.Drawing.Size(89, 15);
            this.wartoscBruttoLabel.TabIndex = 15;
            this.wartoscBruttoLabel.Text = "Wartosc Brutto:";
            // 
            // wartoscNettoLabel
            // 
            this.wartoscNettoLabel.AutoSize = true;
            this.wartoscNettoLabel.Location = new System.Drawing.Point(595, 230);
            this.wartoscNettoLabel.Name = "wartoscNettoLabel";
            this.wartoscNettoLabel.Size = new System.Drawing.Size(86, 15);
            this.wartoscNettoLabel.TabIndex = 16;
            this.wartoscNettoLabel.Text = "Wartosc Netto:";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.pictureEdit1);
            this.panel1.Location = new System.Drawing.Point(354, 360);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(69, 55);
            this.panel1.TabIndex = 15;
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.EditValue = global::SELTENIX.ERP.Mag.Client.Properties.Resources.bigrotation2;
            this.pictureEdit1.Location = new System.Drawing.Point(3, 3);
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Size = new System.Drawing.Size(49, 45);
            this.pictureEdit1.TabIndex = 1;
            this.pictureEdit1.EditValueChanged += new System.EventHandler(this.pictureEdit1_EditValueChanged);
            // 
            // WartoscBruttoControl
            // 
            this.WartoscBruttoControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.hanDokumentHandlowyBindingSource, "WartoscBrutto", true));
            this.WartoscBruttoControl.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.WartoscBruttoControl.Location = new System.Drawing.Point(680, 201);
            this.WartoscBruttoControl.Name = "WartoscBruttoControl";
            this.WartoscBruttoControl.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.WartoscBruttoControl.Properties.ReadOnly = true;
            this.WartoscBruttoControl.Size = new System.Drawing.Size(100, 20);
            this.WartoscBruttoControl.TabIndex = 16;
            // 
            // WartoscNettoControl
            // 
            this.WartoscNettoControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.hanDokumentHandlowyBindingSource, "WartoscNetto", true));
            this.WartoscNettoControl.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.WartoscNettoControl.Location = new System.Drawing.Point(680, 227);
            this.WartoscNettoControl.Name = "WartoscNettoControl";
            this.WartoscNettoControl.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.WartoscNettoControl.Properties.ReadOnly = true;
            this.WartoscNettoControl.Size = new System.Drawing.Size(100, 20);
            this.WartoscNettoControl.TabIndex = 17;
            // 
            // KorektyDokumentuHandlowegoControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.wartoscNettoLabel);
            this.Controls.Add(this.WartoscNettoControl);
            this.Controls.Add(this.wartoscBruttoLabel);
            this.Controls.Add(this.WartoscBruttoControl);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.nazwaKontrahentaLabel);
            this.Controls.Add(this.nazwaKontrahentaTextEdit);
            this.Controls.Add(this.numerLabel);
            this.Controls.Add(this.numerTextEdit);
            this.Controls.Add(this.czyCenyNettoLabel);
            this.Controls.Add(this.dataSprzedazyLabel);
            this.Controls.Add(this.dataSprzedazyDateEdit);
            this.Controls.Add(this.dataWystawieniaLabel);
            this.Controls.Add(this.dataWystawieniaDateEdit);
            this.Controls.Add(this.gridKorekty);
            this.Name = "KorektyDokumentuHandlowegoControl";
            this.Size = new System.Drawing.Size(862, 481);
            ((System.ComponentModel.ISupportInitialize)(this.BindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridKorekty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hanDokumentHandlowyBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataWystawieniaDateEdit.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataWystawieniaDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSprzedazyDateEdit.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSprzedazyDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numerTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nazwaKontrahentaTextEdit.Properties)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WartoscBruttoControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WartoscNettoControl.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public System.Windows.Forms.BindingSource BindingSource;
        private System.Windows.Forms.Label dataWystawieniaLabel;
        private System.Windows.Forms.Label dataSprzedazyLabel;
        private System.Windows.Forms.Label czyCenyNettoLabel;
        private System.Windows.Forms.Label numerLabel;
        private System.Windows.Forms.Label nazwaKontrahentaLabel;
        private GinaGridView gridView1;
        public GinaGridControl gridKorekty;
        private DevExpress.XtraEditors.DateEdit dataWystawieniaDateEdit;
        private DevExpress.XtraEditors.DateEdit dataSprzedazyDateEdit;
        private DevExpress.XtraEditors.TextEdit numerTextEdit;
        private DevExpress.XtraEditors.TextEdit nazwaKontrahentaTextEdit;
        private System.Windows.Forms.Label wartoscBruttoLabel;
        private System.Windows.Forms.Label wartoscNettoLabel;
        public System.Windows.Forms.BindingSource hanDokumentHandlowyBindingSource;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
        private DevExpress.XtraEditors.SpinEdit WartoscBruttoControl;
        private DevExpress.XtraEditors.SpinEdit WartoscNettoControl;
        private DevExpress.XtraGrid.Columns.GridColumn DataWystawienia;
        private DevExpress.XtraGrid.Columns.GridColumn Numer;
        private DevExpress.XtraGrid.Columns.GridColumn WartoscNetto;
        private DevExpress.XtraGrid.Columns.GridColumn WartoscVat;
        private DevExpress.XtraGrid.Columns.GridColumn WartoscBrutto;
    }
}
