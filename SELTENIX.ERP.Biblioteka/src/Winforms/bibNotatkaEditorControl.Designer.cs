namespace SELTENIX.ERP.Biblioteka.Winforms
{
    partial class bibNotatkaEditorControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        public System.Windows.Forms.BindingSource BindingSource;
        private DevExpress.XtraEditors.ButtonEdit NazwaControl;
        private DevExpress.XtraEditors.DateEdit DataUtworzeniaControl;
        private SELTENIX.Core.Controls.Controls.ExtendedErrorProvider extendedErrorProvider;
        private SELTENIX.Core.Controls.Controls.GinaGridControl gridControl1;
        private SELTENIX.Core.Controls.Controls.GinaGridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colNazwaObiektu;
        private DevExpress.XtraGrid.Columns.GridColumn colNazwaTabeliWyswietlana;
        public SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor GrupaControl;
        private System.Windows.Forms.BindingSource elementyPowiazaneBindingSource;
        private DevExpress.XtraRichEdit.RichEditControl NotatkaControl;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private DevExpress.XtraEditors.ButtonEdit LinkControl;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private DevExpress.XtraEditors.MemoEdit OpisControl;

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
            SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator businessBindingOperator1 = new SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator();
            SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator validationCancelledOperator1 = new SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(bibNotatkaEditorControl));
            this.GrupaControl = new SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor();
            this.BindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.NazwaControl = new DevExpress.XtraEditors.ButtonEdit();
            this.DataUtworzeniaControl = new DevExpress.XtraEditors.DateEdit();
            this.extendedErrorProvider = new SELTENIX.Core.Controls.Controls.ExtendedErrorProvider(this.components);
            this.gridControl1 = new SELTENIX.Core.Controls.Controls.GinaGridControl();
            this.elementyPowiazaneBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridView1 = new SELTENIX.Core.Controls.Controls.GinaGridView();
            this.colNazwaObiektu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNazwaTabeliWyswietlana = new DevExpress.XtraGrid.Columns.GridColumn();
            this.NotatkaControl = new DevExpress.XtraRichEdit.RichEditControl();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.LinkControl = new DevExpress.XtraEditors.ButtonEdit();
            this.OpisControl = new DevExpress.XtraEditors.MemoEdit();
            ((System.ComponentModel.ISupportInitialize)(this.GrupaControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NazwaControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataUtworzeniaControl.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataUtworzeniaControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.extendedErrorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.elementyPowiazaneBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.LinkControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OpisControl.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // GrupaControl
            // 
            this.GrupaControl.BusinessBindingOperator = businessBindingOperator1;
            System.Array.ForEach(new System.Windows.Forms.Binding[] {
            new System.Windows.Forms.Binding("UniqueId", this.BindingSource, "IdGrupy", true),
            new System.Windows.Forms.Binding("Text", this.BindingSource, "NazwaGrupy", true)}, this.GrupaControl.DataBindings.Add);
            this.GrupaControl.EmptyResultsOperator = null;
            this.GrupaControl.ExtraActionsOperator = null;
            this.GrupaControl.IsAccepting = false;
            this.GrupaControl.IsValidating = false;
            this.GrupaControl.Location = new System.Drawing.Point(354, 317);
            this.GrupaControl.Name = "GrupaControl";
            this.GrupaControl.Properties.AcceptLookupText = false;
            this.GrupaControl.Properties.ActLikePopupLink = false;
            this.GrupaControl.Properties.BusinessBindingOperator = businessBindingOperator1;
            this.GrupaControl.Properties.CustomReadOnly = false;
            this.GrupaControl.Properties.CustomValidationFirst = false;
            this.GrupaControl.Properties.ExtraActionsOperator = null;
            this.GrupaControl.Properties.QueryOperator = null;
            this.GrupaControl.QueryOperator = null;
            this.GrupaControl.ResultsViewOperator = null;
            this.GrupaControl.Size = new System.Drawing.Size(204, 20);
            this.GrupaControl.TabIndex = 78;
            this.GrupaControl.UniqueId = null;
            validationCancelledOperator1.Editor = this.GrupaControl;
            this.GrupaControl.ValidationCancelledOperator = validationCancelledOperator1;
            // 
            // BindingSource
            // 
            this.BindingSource.DataSource = typeof(SELTENIX.ERP.Biblioteka.BO.bibNotatka);
            // 
            // NazwaControl
            // 
            System.Array.ForEach(new System.Windows.Forms.Binding[] {
            new System.Windows.Forms.Binding("EditValue", this.BindingSource, "Nazwa", true)}, this.NazwaControl.DataBindings.Add);
            this.NazwaControl.Location = new System.Drawing.Point(18, 302);
            this.NazwaControl.Name = "NazwaControl";
            this.NazwaControl.Properties.NullValuePrompt = "Wpisz nazwę";
            this.NazwaControl.Properties.NullValuePromptShowForEmptyValue = true;
            this.NazwaControl.Size = new System.Drawing.Size(100, 20);
            this.NazwaControl.TabIndex = 8;
            // 
            // DataUtworzeniaControl
            // 
            System.Array.ForEach(new System.Windows.Forms.Binding[] {
            new System.Windows.Forms.Binding("EditValue", this.BindingSource, "DataUtworzenia", true)}, this.DataUtworzeniaControl.DataBindings.Add);
            this.DataUtworzeniaControl.EditValue = null;
            this.DataUtworzeniaControl.Location = new System.Drawing.Point(18, 341);
            this.DataUtworzeniaControl.Name = "DataUtworzeniaControl";
            this.DataUtworzeniaControl.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DataUtworzeniaControl.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.DataUtworzeniaControl.Size = new System.Drawing.Size(100, 20);
            this.DataUtworzeniaControl.TabIndex = 37;
            // 
            // extendedErrorProvider
            // 
            this.extendedErrorProvider.ContainerControl = this;
            this.extendedErrorProvider.DataSource = this.BindingSource;
            // 
            // gridControl1
            // 
            this.gridControl1.DataSource = this.elementyPowiazaneBindingSource;
            this.gridControl1.Location = new System.Drawing.Point(574, 93);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.PermissionStatus = SELTENIX.Core.Controls.Controls.PermissionStatusEnum.Granted;
            this.gridControl1.Size = new System.Drawing.Size(425, 244);
            this.gridControl1.TabIndex = 63;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // elementyPowiazaneBindingSource
            // 
            this.elementyPowiazaneBindingSource.DataMember = "ElementyPowiazane";
            this.elementyPowiazaneBindingSource.DataSource = this.BindingSource;
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colNazwaObiektu,
            this.colNazwaTabeliWyswietlana});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            // 
            // colNazwaObiektu
            // 
            this.colNazwaObiektu.FieldName = "NazwaObiektu";
            this.colNazwaObiektu.Name = "colNazwaObiektu";
            this.colNazwaObiektu.Visible = true;
            this.colNazwaObiektu.VisibleIndex = 0;
            // 
            // colNazwaTabeliWyswietlana
            // 
            this.colNazwaTabeliWyswietlana.FieldName = "NazwaTabeliWyswietlana";
            this.colNazwaTabeliWyswietlana.Name = "colNazwaTabeliWyswietlana";
            this.colNazwaTabeliWyswietlana.Visible = true;
            this.colNazwaTabeliWyswietlana.VisibleIndex = 1;
            // 
            // NotatkaControl
            // 
            System.Array.ForEach(new System.Windows.Forms.Binding[] {
            new System.Windows.Forms.Binding("RtfText", this.BindingSource, "Notatka", true)}, this.NotatkaControl.DataBindings.Add);
            this.NotatkaControl.Location = new System.Drawing.Point(590, 394);
            this.NotatkaControl.Name = "NotatkaControl";
            // 
            // NotatkaControl options
            // 
            this.NotatkaControl.Options.Behavior.CreateNew = DevExpress.XtraRichEdit.DocumentCapability.Enabled;
            this.NotatkaControl.Options.Behavior.Open = DevExpress.XtraRichEdit.DocumentCapability.Enabled;
            this.NotatkaControl.Options.Behavior.Printing = DevExpress.XtraRichEdit.DocumentCapability.Enabled;
            this.NotatkaControl.Options.Behavior.Save = DevExpress.XtraRichEdit.DocumentCapability.Enabled;
            this.NotatkaControl.Options.Behavior.SaveAs = DevExpress.XtraRichEdit.DocumentCapability.Enabled;
            this.NotatkaControl.Options.Behavior.ShowPopupMenu = DevExpress.XtraRichEdit.DocumentCapability.Enabled;
            this.NotatkaControl.Options.DocumentCapabilities.Tables = DevExpress.XtraRichEdit.DocumentCapability.Enabled;
            this.NotatkaControl.Options.DocumentCapabilities.Undo = DevExpress.XtraRichEdit.DocumentCapability.Enabled;
            this.NotatkaControl.Size = new System.Drawing.Size(400, 200);
            this.NotatkaControl.TabIndex = 65;
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton1,
            this.toolStripLabel1,
            this.toolStripButton2});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1148, 25);
            this.toolStrip1.TabIndex = 66;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton1.Image")));
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton1.Text = "toolStripButton1";
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(86, 22);
            this.toolStripLabel1.Text = "toolStripLabel1";
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton2.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton2.Image")));
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton2.Text = "toolStripButton2";
            // 
            // LinkControl
            // 
            System.Array.ForEach(new System.Windows.Forms.Binding[] {
            new System.Windows.Forms.Binding("EditValue", this.BindingSource, "Notatka", true)}, this.LinkControl.DataBindings.Add);
            this.LinkControl.Location = new System.Drawing.Point(295, 178);
            this.LinkControl.Name = "LinkControl";
            this.LinkControl.Size = new System.Drawing.Size(100, 20);
            this.LinkControl.TabIndex = 67;
            // 
            // OpisControl
            // 
            System.Array.ForEach(new System.Windows.Forms.Binding[] {
            new System.Windows.Forms.Binding("EditValue", this.BindingSource, "Opis", true)}, this.OpisControl.DataBindings.Add);
            this.OpisControl.Location = new System.Drawing.Point(295, 247);
            this.OpisControl.Name = "OpisControl";
            this.OpisControl.Size = new System.Drawing.Size(100, 20);
            this.OpisControl.TabIndex = 68;
            // 
            // bibNotatkaEditorControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.GrupaControl);
            this.Controls.Add(this.LinkControl);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.NotatkaControl);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.DataUtworzeniaControl);
            this.Controls.Add(this.NazwaControl);
            this.Controls.Add(this.OpisControl);
            this.Name = "bibNotatkaEditorControl";
            this.Size = new System.Drawing.Size(1148, 614);
            ((System.ComponentModel.ISupportInitialize)(this.GrupaControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NazwaControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataUtworzeniaControl.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataUtworzeniaControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.extendedErrorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.elementyPowiazaneBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.LinkControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OpisControl.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
