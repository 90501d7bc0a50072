using SELTENIX.Core.Controls.Controls;
namespace SELTENIX.ERP.Mag.WinForms
{
    partial class finTabelaOdsetekKarnychEditorControl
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
            System.Windows.Forms.Label nazwaLabel;
            System.Windows.Forms.Label czyUstawowaLabel;
            this.NazwaControl = new DevExpress.XtraEditors.TextEdit();
            this.BindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.OdsetkiControl = new SELTENIX.Core.Controls.Controls.GinaGridControl();
            this.finOdsetkiKarnesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridView1 = new SELTENIX.Core.Controls.Controls.GinaGridView();
            this.colDataOd = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStopa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemSpinEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.extendedErrorProvider = new SELTENIX.Core.Controls.Controls.ExtendedErrorProvider(this.components);
            this.czyUstawowaCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.colCzyWybrany = new DevExpress.XtraGrid.Columns.GridColumn();
            nazwaLabel = new System.Windows.Forms.Label();
            czyUstawowaLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.NazwaControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OdsetkiControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.finOdsetkiKarnesBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.extendedErrorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.czyUstawowaCheckEdit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // nazwaLabel
            // 
            nazwaLabel.AutoSize = true;
            nazwaLabel.Location = new System.Drawing.Point(107, 31);
            nazwaLabel.Name = "nazwaLabel";
            nazwaLabel.Size = new System.Drawing.Size(43, 13);
            nazwaLabel.TabIndex = 0;
            nazwaLabel.Text = "Nazwa:";
            // 
            // nazwaControl
            // 
            this.NazwaControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "Nazwa", true));
            this.NazwaControl.Location = new System.Drawing.Point(156, 28);
            this.NazwaControl.Name = "NazwaControl";
            this.NazwaControl.Size = new System.Drawing.Size(100, 20);
            this.NazwaControl.TabIndex = 1;
            // 
            // bindingSource
            // 
            this.BindingSource.DataSource = typeof(SELTENIX.ERP.Mag.BO.finTabelaOdsetekKarnych);
            // 
            // OdsetkiControl
            // 
            this.OdsetkiControl.DataSource = this.finOdsetkiKarnesBindingSource;
            this.OdsetkiControl.Location = new System.Drawing.Point(185, 189);
            this.OdsetkiControl.MainView = this.gridView1;
            this.OdsetkiControl.Name = "OdsetkiControl";
            this.OdsetkiControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemSpinEdit1});
            this.OdsetkiControl.Size = new System.Drawing.Size(300, 220);
            this.OdsetkiControl.TabIndex = 2;
            this.OdsetkiControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // finOdsetkiKarnesBindingSource
            // 
            this.finOdsetkiKarnesBindingSource.DataMember = "finOdsetkiKarnes";
            this.finOdsetkiKarnesBindingSource.DataSource = this.BindingSource;
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCzyWybrany,
            this.colDataOd,
            this.colStopa});
            this.gridView1.GridControl = this.OdsetkiControl;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // colDataOd
            // 
            this.colDataOd.FieldName = "DataOd";
            this.colDataOd.Name = "colDataOd";
            this.colDataOd.Visible = true;
            this.colDataOd.VisibleIndex = 0;
            // 
            // colStopa
            // 
            this.colStopa.ColumnEdit = this.repositoryItemSpinEdit1;
            this.colStopa.FieldName = "Stopa";
            this.colStopa.Name = "colStopa";
            this.colStopa.Visible = true;
            this.colStopa.VisibleIndex = 1;
            // 
            // repositoryItemSpinEdit1
            // 
            this.repositoryItemSpinEdit1.AutoHeight = false;
            this.repositoryItemSpinEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemSpinEdit1.Name = "repositoryItemSpinEdit1";
            // 
            // extendedErrorProvider
            // 
            this.extendedErrorProvider.ContainerControl = this;
            this.extendedErrorProvider.DataSource = this.BindingSource;
            // 
            // czyUstawowaLabel
            // 
            czyUstawowaLabel.AutoSize = true;
            czyUstawowaLabel.Location = new System.Drawing.Point(201, 120);
            czyUstawowaLabel.Name = "czyUstawowaLabel";
            czyUstawowaLabel.Size = new System.Drawing.Size(80, 13);
            czyUstawowaLabel.TabIndex = 4;
            czyUstawowaLabel.Text = "Czy Ustawowa:";
            // 
            // czyUstawowaCheckEdit
            // 
            this.czyUstawowaCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "CzyUstawowa", true));
            this.czyUstawowaCheckEdit.Location = new System.Drawing.Point(287, 117);
            this.czyUstawowaCheckEdit.Name = "czyUstawowaCheckEdit";
            this.czyUstawowaCheckEdit.Properties.Caption = "";
            this.czyUstawowaCheckEdit.Size = new System.Drawing.Size(75, 19);
            this.czyUstawowaCheckEdit.TabIndex = 5;
            // 
            // colCzyWybrany
            // 
            this.colCzyWybrany.FieldName = "CzyWybrany";
            this.colCzyWybrany.Name = "colCzyWybrany";
            this.colCzyWybrany.Visible = true;
            this.colCzyWybrany.VisibleIndex = 2;
            // 
            // finTabelaOdsetekKarnychEditorControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(czyUstawowaLabel);
            this.Controls.Add(this.czyUstawowaCheckEdit);
            this.Controls.Add(this.OdsetkiControl);
            this.Controls.Add(nazwaLabel);
            this.Controls.Add(this.NazwaControl);
            this.Name = "finTabelaOdsetekKarnychEditorControl";
            this.Size = new System.Drawing.Size(540, 509);
            ((System.ComponentModel.ISupportInitialize)(this.NazwaControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OdsetkiControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.finOdsetkiKarnesBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.extendedErrorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.czyUstawowaCheckEdit.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        #region Inline modifications
        public System.Windows.Forms.BindingSource BindingSource;
        private DevExpress.XtraEditors.TextEdit NazwaControl;
        private System.Windows.Forms.BindingSource finOdsetkiKarnesBindingSource;
        private GinaGridControl OdsetkiControl;
        private GinaGridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colDataOd;
        private DevExpress.XtraGrid.Columns.GridColumn colStopa;
        private ExtendedErrorProvider extendedErrorProvider;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit1;
        private DevExpress.XtraEditors.CheckEdit czyUstawowaCheckEdit;
        private DevExpress.XtraGrid.Columns.GridColumn colCzyWybrany;

        #endregion
    }
}
