using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using SELTENIX.Core.Controls.AutoComplete;
using SELTENIX.Core.Controls.Controls;

namespace SELTENIX.ERP.Mag.WinForms.Views
{
    partial class ListaKursowEditorControl
    {
        private IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new Container();
            BusinessBindingOperator businessBindingOperator1 = new BusinessBindingOperator();
            ValidationCancelledOperator validationCancelledOperator1 = new ValidationCancelledOperator();
            this.NazwaBankuControl = new AutoCompleteTextEditor();
            this.BindingSource = new BindingSource(this.components);
            this.gridControl1 = new GinaGridControl();
            this.finKursWalutsBindingSource = new BindingSource(this.components);
            this.gridView1 = new GinaGridView();
            this.colSymbolWaluty = new GridColumn();
            this.colKursZakupu = new GridColumn();
            this.colKursSredni = new GridColumn();
            this.colKursSprzedazy = new GridColumn();
            this.DataControl = new DateEdit();
            this.extendedErrorProvider = new ExtendedErrorProvider(this.components);
            this.NumerControl = new TextEdit();
            this.repositoryItemSpinEdit1 = new RepositoryItemSpinEdit();
            ((ISupportInitialize)(this.NazwaBankuControl.Properties)).BeginInit();
            ((ISupportInitialize)(this.BindingSource)).BeginInit();
            ((ISupportInitialize)(this.gridControl1)).BeginInit();
            ((ISupportInitialize)(this.finKursWalutsBindingSource)).BeginInit();
            ((ISupportInitialize)(this.gridView1)).BeginInit();
            ((ISupportInitialize)(this.DataControl.Properties.VistaTimeProperties)).BeginInit();
            ((ISupportInitialize)(this.DataControl.Properties)).BeginInit();
            ((ISupportInitialize)(this.extendedErrorProvider)).BeginInit();
            ((ISupportInitialize)(this.NumerControl.Properties)).BeginInit();
            ((ISupportInitialize)(this.repositoryItemSpinEdit1)).BeginInit();
            this.SuspendLayout();
            // 
            // NazwaBankuControl
            // 
            this.NazwaBankuControl.BusinessBindingOperator = businessBindingOperator1;
            this.NazwaBankuControl.DataBindings.Add(new Binding("EditValue", this.BindingSource, "NazwaBanku", true, DataSourceUpdateMode.OnPropertyChanged));
            this.NazwaBankuControl.DataBindings.Add(new Binding("UniqueId", this.BindingSource, "IdBanku", true));
            this.NazwaBankuControl.EmptyResultsOperator = null;
            this.NazwaBankuControl.ExtraActionsOperator = null;
            this.NazwaBankuControl.IsAccepting = false;
            this.NazwaBankuControl.IsValidating = false;
            this.NazwaBankuControl.Location = new Point(58, 56);
            this.NazwaBankuControl.Name = "NazwaBankuControl";
            this.NazwaBankuControl.Properties.AcceptLookupText = false;
            this.NazwaBankuControl.Properties.ActLikePopupLink = false;
            this.NazwaBankuControl.Properties.BusinessBindingOperator = businessBindingOperator1;
            this.NazwaBankuControl.Properties.CustomReadOnly = false;
            this.NazwaBankuControl.Properties.CustomValidationFirst = false;
            this.NazwaBankuControl.Properties.ExtraActionsOperator = null;
            this.NazwaBankuControl.Properties.QueryOperator = null;
            this.NazwaBankuControl.QueryOperator = null;
            this.NazwaBankuControl.ResultsViewOperator = null;
            this.NazwaBankuControl.Size = new Size(265, 20);
            this.NazwaBankuControl.TabIndex = 65;
            this.NazwaBankuControl.UniqueId = null;
            validationCancelledOperator1.Editor = this.NazwaBankuControl;
            this.NazwaBankuControl.ValidationCancelledOperator = validationCancelledOperator1;
            // 
            // BindingSource
            // 
            this.BindingSource.DataSource = typeof(SELTENIX.ERP.Mag.BO.ListaKursow);
            // 
            // gridControl1
            // 
            this.gridControl1.DataSource = this.finKursWalutsBindingSource;
            this.gridControl1.Location = new Point(58, 132);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.PermissionStatus = PermissionStatusEnum.None;
            this.gridControl1.RepositoryItems.AddRange(new RepositoryItem[] {
            this.repositoryItemSpinEdit1});
            this.gridControl1.Size = new Size(425, 244);
            this.gridControl1.TabIndex = 62;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // finKursWalutsBindingSource
            // 
            this.finKursWalutsBindingSource.DataMember = "finKursWaluts";
            this.finKursWalutsBindingSource.DataSource = this.BindingSource;
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new GridColumn[] {
            this.colSymbolWaluty,
            this.colKursZakupu,
            this.colKursSredni,
            this.colKursSprzedazy});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ShowDetailButtons = false;
            this.gridView1.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridView1_RowCellStyle);
            this.gridView1.ShowingEditor += new CancelEventHandler(this.gridView1_ShowingEditor);
            // 
            // colSymbolWaluty
            // 
            this.colSymbolWaluty.FieldName = "SymbolWaluty";
            this.colSymbolWaluty.Name = "colSymbolWaluty";
            this.colSymbolWaluty.OptionsColumn.AllowEdit = false;
            this.colSymbolWaluty.OptionsColumn.ReadOnly = true;
            this.colSymbolWaluty.Visible = true;
            this.colSymbolWaluty.VisibleIndex = 0;
            // 
            // colKursZakupu
            // 
            this.colKursZakupu.ColumnEdit = this.repositoryItemSpinEdit1;
            this.colKursZakupu.FieldName = "KursZakupu";
            this.colKursZakupu.Name = "colKursZakupu";
            this.colKursZakupu.Visible = true;
            this.colKursZakupu.VisibleIndex = 1;
            // 
            // colKursSredni
            // 
            this.colKursSredni.ColumnEdit = this.repositoryItemSpinEdit1;
            this.colKursSredni.FieldName = "KursSredni";
            this.colKursSredni.Name = "colKursSredni";
            this.colKursSredni.Visible = true;
            this.colKursSredni.VisibleIndex = 2;
            // 
            // colKursSprzedazy
            // 
            this.colKursSprzedazy.ColumnEdit = this.repositoryItemSpinEdit1;
            this.colKursSprzedazy.FieldName = "KursSprzedazy";
            this.colKursSprzedazy.Name = "colKursSprzedazy";
            this.colKursSprzedazy.Visible = true;
            this.colKursSprzedazy.VisibleIndex = 3;
            // 
            // DataControl
            // 
            this.DataControl.DataBindings.Add(new Binding("EditValue", this.BindingSource, "Data", true));
            this.DataControl.EditValue = null;
            this.DataControl.Location = new Point(354, 56);
            this.DataControl.Name = "DataControl";
            this.DataControl.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.DataControl.Properties.VistaTimeProperties.Buttons.AddRange(new EditorButton[] {
            new EditorButton()});
            this.DataControl.Size = new Size(100, 20);
            this.DataControl.TabIndex = 66;
            this.DataControl.Validating += new CancelEventHandler(this.DataControl_Validating);
            this.DataControl.Validated += new System.EventHandler(this.DataControl_Validated);
            // 
            // extendedErrorProvider
            // 
            this.extendedErrorProvider.ContainerControl = this;
            this.extendedErrorProvider.DataSource = this.BindingSource;
            // 
            // NumerControl
            // 
            this.NumerControl.DataBindings.Add(new Binding("EditValue", this.BindingSource, "Numer", true));
            this.NumerControl.Location = new Point(354, 82);
            this.NumerControl.Name = "NumerControl";
            this.NumerControl.Size = new Size(100, 20);
            this.NumerControl.TabIndex = 67;
            // 
            // repositoryItemSpinEdit1
            // 
            this.repositoryItemSpinEdit1.AutoHeight = false;
            this.repositoryItemSpinEdit1.Buttons.AddRange(new EditorButton[] {
            new EditorButton()});
            this.repositoryItemSpinEdit1.Name = "repositoryItemSpinEdit1";
            // 
            // ListaKursowEditorControl
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.NumerControl);
            this.Controls.Add(this.DataControl);
            this.Controls.Add(this.NazwaBankuControl);
            this.Controls.Add(this.gridControl1);
            this.Name = "ListaKursowEditorControl";
            this.Size = new Size(540, 509);
            ((ISupportInitialize)(this.NazwaBankuControl.Properties)).EndInit();
            ((ISupportInitialize)(this.BindingSource)).EndInit();
            ((ISupportInitialize)(this.gridControl1)).EndInit();
            ((ISupportInitialize)(this.finKursWalutsBindingSource)).EndInit();
            ((ISupportInitialize)(this.gridView1)).EndInit();
            ((ISupportInitialize)(this.DataControl.Properties.VistaTimeProperties)).EndInit();
            ((ISupportInitialize)(this.DataControl.Properties)).EndInit();
            ((ISupportInitialize)(this.extendedErrorProvider)).EndInit();
            ((ISupportInitialize)(this.NumerControl.Properties)).EndInit();
            ((ISupportInitialize)(this.repositoryItemSpinEdit1)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        public BindingSource BindingSource;
        private GinaGridControl gridControl1;
        private GinaGridView gridView1;
        private BindingSource finKursWalutsBindingSource;
        private GridColumn colSymbolWaluty;
        private GridColumn colKursZakupu;
        private GridColumn colKursSredni;
        private GridColumn colKursSprzedazy;
        public AutoCompleteTextEditor NazwaBankuControl;
        private DateEdit DataControl;
        private ExtendedErrorProvider extendedErrorProvider;
        private TextEdit NumerControl;
        private RepositoryItemSpinEdit repositoryItemSpinEdit1;
    }
}
