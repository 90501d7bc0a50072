namespace SELTENIX.Core.Client.Forms
{
    partial class SystemElementsConfiguratorControl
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.BindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridSystem = new SELTENIX.Core.Controls.Controls.GinaGridControl();
            this.gridViewSystemElements = new SELTENIX.Core.Controls.Controls.GinaGridView();
            this.colType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGroup = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHasFunctionalities = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHasPermissions = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStatusWhenOff = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemComboBox3 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.colBoundFields = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDefaultPermissionContext = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridFunctionalities = new SELTENIX.Core.Controls.Controls.GinaGridControl();
            this.gridViewFunctionalities = new SELTENIX.Core.Controls.Controls.GinaGridView();
            this.colFuncName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFuncRequiredStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemComboBox2 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.colElementStatusWhenOff = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.repositoryItemLookUpEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gridPermissions = new SELTENIX.Core.Controls.Controls.GinaGridControl();
            this.gridViewPermissions = new SELTENIX.Core.Controls.Controls.GinaGridView();
            this.colContextName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPPName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colActionName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPropertyName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPropertyValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colElementStatusWhenOff1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReplacesEmbedded = new DevExpress.XtraGrid.Columns.GridColumn();
            this.listBoxFocusedElements = new DevExpress.XtraEditors.ListBoxControl();
            this.colPropertyName1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPropertyValue1 = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.BindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridSystem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewSystemElements)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridFunctionalities)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewFunctionalities)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridPermissions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPermissions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxFocusedElements)).BeginInit();
            this.SuspendLayout();
            // 
            // BindingSource
            // 
            this.BindingSource.DataSource = typeof(SELTENIX.Core.Client.Interfaces.SysElementEditableItem);
            // 
            // gridSystem
            // 
            this.gridSystem.DataSource = this.BindingSource;
            this.gridSystem.Location = new System.Drawing.Point(29, 118);
            this.gridSystem.MainView = this.gridViewSystemElements;
            this.gridSystem.Name = "gridSystem";
            this.gridSystem.PermissionStatus = SELTENIX.Core.Controls.Controls.PermissionStatusEnum.Enabled;
            this.gridSystem.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemComboBox3});
            this.gridSystem.Size = new System.Drawing.Size(526, 323);
            this.gridSystem.TabIndex = 1;
            this.gridSystem.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewSystemElements});
            // 
            // gridViewSystemElements
            // 
            this.gridViewSystemElements.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colType,
            this.colGroup,
            this.colName,
            this.colHasFunctionalities,
            this.colHasPermissions,
            this.colStatusWhenOff,
            this.colBoundFields,
            this.colDefaultPermissionContext});
            this.gridViewSystemElements.GridControl = this.gridSystem;
            this.gridViewSystemElements.Name = "gridViewSystemElements";
            this.gridViewSystemElements.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            // 
            // colType
            // 
            this.colType.FieldName = "Type";
            this.colType.Name = "colType";
            this.colType.OptionsColumn.AllowEdit = false;
            this.colType.Visible = true;
            this.colType.VisibleIndex = 0;
            // 
            // colGroup
            // 
            this.colGroup.FieldName = "Group";
            this.colGroup.Name = "colGroup";
            this.colGroup.OptionsColumn.AllowEdit = false;
            this.colGroup.Visible = true;
            this.colGroup.VisibleIndex = 1;
            // 
            // colName
            // 
            this.colName.FieldName = "Name";
            this.colName.Name = "colName";
            this.colName.OptionsColumn.AllowEdit = false;
            this.colName.Visible = true;
            this.colName.VisibleIndex = 2;
            // 
            // colHasFunctionalities
            // 
            this.colHasFunctionalities.FieldName = "HasFunctionalities";
            this.colHasFunctionalities.Name = "colHasFunctionalities";
            this.colHasFunctionalities.OptionsColumn.AllowEdit = false;
            this.colHasFunctionalities.Visible = true;
            this.colHasFunctionalities.VisibleIndex = 3;
            // 
            // colHasPermissions
            // 
            this.colHasPermissions.FieldName = "HasPermissions";
            this.colHasPermissions.Name = "colHasPermissions";
            this.colHasPermissions.OptionsColumn.AllowEdit = false;
            this.colHasPermissions.Visible = true;
            this.colHasPermissions.VisibleIndex = 4;
            // 
            // colStatusWhenOff
            // 
            this.colStatusWhenOff.ColumnEdit = this.repositoryItemComboBox3;
            this.colStatusWhenOff.FieldName = "StatusWhenOff";
            this.colStatusWhenOff.Name = "colStatusWhenOff";
            this.colStatusWhenOff.Visible = true;
            this.colStatusWhenOff.VisibleIndex = 5;
            // 
            // repositoryItemComboBox3
            // 
            this.repositoryItemComboBox3.AutoHeight = false;
            this.repositoryItemComboBox3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox3.Name = "repositoryItemComboBox3";
            // 
            // colBoundFields
            // 
            this.colBoundFields.FieldName = "BoundFields";
            this.colBoundFields.Name = "colBoundFields";
            this.colBoundFields.Visible = true;
            this.colBoundFields.VisibleIndex = 6;
            // 
            // colDefaultPermissionContext
            // 
            this.colDefaultPermissionContext.FieldName = "DefaultPermissionContext";
            this.colDefaultPermissionContext.Name = "colDefaultPermissionContext";
            this.colDefaultPermissionContext.Visible = true;
            this.colDefaultPermissionContext.VisibleIndex = 7;
            // 
            // gridFunctionalities
            // 
            this.gridFunctionalities.DataMember = "Functionalities";
            this.gridFunctionalities.DataSource = this.BindingSource;
            this.gridFunctionalities.Location = new System.Drawing.Point(601, 23);
            this.gridFunctionalities.MainView = this.gridViewFunctionalities;
            this.gridFunctionalities.Name = "gridFunctionalities";
            this.gridFunctionalities.PermissionStatus = SELTENIX.Core.Controls.Controls.PermissionStatusEnum.Enabled;
            this.gridFunctionalities.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemLookUpEdit1,
            this.repositoryItemComboBox1,
            this.repositoryItemComboBox2});
            this.gridFunctionalities.Size = new System.Drawing.Size(430, 203);
            this.gridFunctionalities.TabIndex = 2;
            this.gridFunctionalities.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewFunctionalities});
            // 
            // gridViewFunctionalities
            // 
            this.gridViewFunctionalities.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colFuncName,
            this.colFuncRequiredStatus,
            this.colElementStatusWhenOff,
            this.colPropertyName1,
            this.colPropertyValue1});
            this.gridViewFunctionalities.GridControl = this.gridFunctionalities;
            this.gridViewFunctionalities.Name = "gridViewFunctionalities";
            this.gridViewFunctionalities.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            // 
            // colFuncName
            // 
            this.colFuncName.FieldName = "Name";
            this.colFuncName.Name = "colFuncName";
            this.colFuncName.Visible = true;
            this.colFuncName.VisibleIndex = 0;
            // 
            // colFuncRequiredStatus
            // 
            this.colFuncRequiredStatus.ColumnEdit = this.repositoryItemComboBox2;
            this.colFuncRequiredStatus.FieldName = "RequiredStatus";
            this.colFuncRequiredStatus.Name = "colFuncRequiredStatus";
            this.colFuncRequiredStatus.Visible = true;
            this.colFuncRequiredStatus.VisibleIndex = 1;
            // 
            // repositoryItemComboBox2
            // 
            this.repositoryItemComboBox2.AutoHeight = false;
            this.repositoryItemComboBox2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox2.Name = "repositoryItemComboBox2";
            // 
            // colElementStatusWhenOff
            // 
            this.colElementStatusWhenOff.ColumnEdit = this.repositoryItemComboBox1;
            this.colElementStatusWhenOff.FieldName = "ElementStatusWhenOff";
            this.colElementStatusWhenOff.Name = "colElementStatusWhenOff";
            this.colElementStatusWhenOff.Visible = true;
            this.colElementStatusWhenOff.VisibleIndex = 2;
            // 
            // repositoryItemComboBox1
            // 
            this.repositoryItemComboBox1.AutoHeight = false;
            this.repositoryItemComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox1.Name = "repositoryItemComboBox1";
            // 
            // repositoryItemLookUpEdit1
            // 
            this.repositoryItemLookUpEdit1.AutoHeight = false;
            this.repositoryItemLookUpEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit1.Name = "repositoryItemLookUpEdit1";
            // 
            // gridPermissions
            // 
            this.gridPermissions.DataMember = "Permissions";
            this.gridPermissions.DataSource = this.BindingSource;
            this.gridPermissions.Location = new System.Drawing.Point(601, 240);
            this.gridPermissions.MainView = this.gridViewPermissions;
            this.gridPermissions.Name = "gridPermissions";
            this.gridPermissions.PermissionStatus = SELTENIX.Core.Controls.Controls.PermissionStatusEnum.Enabled;
            this.gridPermissions.Size = new System.Drawing.Size(430, 213);
            this.gridPermissions.TabIndex = 3;
            this.gridPermissions.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewPermissions});
            // 
            // gridViewPermissions
            // 
            this.gridViewPermissions.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colContextName,
            this.colPPName,
            this.colActionName,
            this.colPropertyName,
            this.colPropertyValue,
            this.colElementStatusWhenOff1,
            this.colReplacesEmbedded});
            this.gridViewPermissions.GridControl = this.gridPermissions;
            this.gridViewPermissions.Name = "gridViewPermissions";
            this.gridViewPermissions.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            // 
            // colContextName
            // 
            this.colContextName.FieldName = "ContextName";
            this.colContextName.Name = "colContextName";
            this.colContextName.Visible = true;
            this.colContextName.VisibleIndex = 0;
            // 
            // colPPName
            // 
            this.colPPName.FieldName = "ContextPropertyName";
            this.colPPName.Name = "colPPName";
            this.colPPName.Visible = true;
            this.colPPName.VisibleIndex = 4;
            // 
            // colActionName
            // 
            this.colActionName.FieldName = "ActionName";
            this.colActionName.Name = "colActionName";
            this.colActionName.Visible = true;
            this.colActionName.VisibleIndex = 1;
            // 
            // colPropertyName
            // 
            this.colPropertyName.FieldName = "PropertyName";
            this.colPropertyName.Name = "colPropertyName";
            this.colPropertyName.Visible = true;
            this.colPropertyName.VisibleIndex = 2;
            // 
            // colPropertyValue
            // 
            this.colPropertyValue.FieldName = "PropertyValue";
            this.colPropertyValue.Name = "colPropertyValue";
            this.colPropertyValue.Visible = true;
            this.colPropertyValue.VisibleIndex = 3;
            // 
            // colElementStatusWhenOff1
            // 
            this.colElementStatusWhenOff1.FieldName = "ElementStatusWhenOff";
            this.colElementStatusWhenOff1.Name = "colElementStatusWhenOff1";
            this.colElementStatusWhenOff1.Visible = true;
            this.colElementStatusWhenOff1.VisibleIndex = 5;
            // 
            // colReplacesEmbedded
            // 
            this.colReplacesEmbedded.FieldName = "ReplacesEmbedded";
            this.colReplacesEmbedded.Name = "colReplacesEmbedded";
            this.colReplacesEmbedded.Visible = true;
            this.colReplacesEmbedded.VisibleIndex = 6;
            // 
            // listBoxFocusedElements
            // 
            this.listBoxFocusedElements.Location = new System.Drawing.Point(63, 4);
            this.listBoxFocusedElements.Name = "listBoxFocusedElements";
            this.listBoxFocusedElements.Size = new System.Drawing.Size(120, 95);
            this.listBoxFocusedElements.TabIndex = 4;
            // 
            // colPropertyName1
            // 
            this.colPropertyName1.FieldName = "PropertyName";
            this.colPropertyName1.Name = "colPropertyName1";
            this.colPropertyName1.Visible = true;
            this.colPropertyName1.VisibleIndex = 3;
            // 
            // colPropertyValue1
            // 
            this.colPropertyValue1.FieldName = "PropertyValue";
            this.colPropertyValue1.Name = "colPropertyValue1";
            this.colPropertyValue1.Visible = true;
            this.colPropertyValue1.VisibleIndex = 4;
            // 
            // SystemElementsConfiguratorControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.listBoxFocusedElements);
            this.Controls.Add(this.gridPermissions);
            this.Controls.Add(this.gridFunctionalities);
            this.Controls.Add(this.gridSystem);
            this.Name = "SystemElementsConfiguratorControl";
            this.Size = new System.Drawing.Size(1168, 470);
            ((System.ComponentModel.ISupportInitialize)(this.BindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridSystem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewSystemElements)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridFunctionalities)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewFunctionalities)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridPermissions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPermissions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxFocusedElements)).EndInit();
            this.ResumeLayout(false);

        }

        public System.Windows.Forms.BindingSource BindingSource;
        private SELTENIX.Core.Controls.Controls.GinaGridControl gridSystem;
        private SELTENIX.Core.Controls.Controls.GinaGridView gridViewSystemElements;
        private DevExpress.XtraGrid.Columns.GridColumn colType;
        private DevExpress.XtraGrid.Columns.GridColumn colGroup;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private SELTENIX.Core.Controls.Controls.GinaGridControl gridFunctionalities;
        private SELTENIX.Core.Controls.Controls.GinaGridView gridViewFunctionalities;
        private DevExpress.XtraGrid.Columns.GridColumn colFuncName;
        private SELTENIX.Core.Controls.Controls.GinaGridControl gridPermissions;
        private SELTENIX.Core.Controls.Controls.GinaGridView gridViewPermissions;
        private DevExpress.XtraGrid.Columns.GridColumn colFuncRequiredStatus;
        private DevExpress.XtraGrid.Columns.GridColumn colContextName;
        private DevExpress.XtraGrid.Columns.GridColumn colActionName;
        private DevExpress.XtraGrid.Columns.GridColumn colHasFunctionalities;
        private DevExpress.XtraGrid.Columns.GridColumn colHasPermissions;
        private DevExpress.XtraGrid.Columns.GridColumn colPropertyName;
        private DevExpress.XtraGrid.Columns.GridColumn colPropertyValue;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox2;
        private DevExpress.XtraGrid.Columns.GridColumn colElementStatusWhenOff;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colStatusWhenOff;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox3;
        private DevExpress.XtraEditors.ListBoxControl listBoxFocusedElements;
        private DevExpress.XtraGrid.Columns.GridColumn colPPName;
        private DevExpress.XtraGrid.Columns.GridColumn colBoundFields;
        private DevExpress.XtraGrid.Columns.GridColumn colDefaultPermissionContext;
        private DevExpress.XtraGrid.Columns.GridColumn colElementStatusWhenOff1;
        private DevExpress.XtraGrid.Columns.GridColumn colReplacesEmbedded;
        private DevExpress.XtraGrid.Columns.GridColumn colPropertyName1;
        private DevExpress.XtraGrid.Columns.GridColumn colPropertyValue1;
    }
}
