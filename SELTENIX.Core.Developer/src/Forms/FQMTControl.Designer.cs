namespace SELTENIX.Core.Developer.Forms {
    partial class FQMTControl {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.BindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.memoEdit = new SELTENIX.Core.Controls.Controls.GinaHighlightSyntaxControl();
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colFileName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEditString = new DevExpress.XtraGrid.Columns.GridColumn();
            this.listBoxControl = new DevExpress.XtraEditors.ListBoxControl();
            ((System.ComponentModel.ISupportInitialize)(this.BindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl)).BeginInit();
            this.SuspendLayout();
            // 
            // BindingSource
            // 
            this.BindingSource.DataSource = typeof(SELTENIX.Core.Developer.Forms.Classes.FqItem);
            // 
            // memoEdit
            // 
            this.memoEdit.ActiveView = Alsing.Windows.Forms.ActiveView.BottomRight;
            this.memoEdit.AutoListPosition = null;
            this.memoEdit.AutoListSelectedText = "a123";
            this.memoEdit.AutoListVisible = false;
            this.memoEdit.BackColor = System.Drawing.Color.White;
            this.memoEdit.BorderStyle = Alsing.Windows.Forms.BorderStyle.None;
            this.memoEdit.BoundString = "";
            this.memoEdit.CopyAsRTF = false;
            this.memoEdit.DataBindings.Add(new System.Windows.Forms.Binding("BoundString", this.BindingSource, "EditString", true));
            this.memoEdit.FontName = "Courier new";
            this.memoEdit.HighLightActiveLine = true;
            this.memoEdit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.memoEdit.InfoTipCount = 1;
            this.memoEdit.InfoTipPosition = null;
            this.memoEdit.InfoTipSelectedIndex = 1;
            this.memoEdit.InfoTipVisible = false;
            this.memoEdit.Location = new System.Drawing.Point(561, 31);
            this.memoEdit.LockCursorUpdate = false;
            this.memoEdit.Name = "memoEdit";
            this.memoEdit.ShowScopeIndicator = false;
            this.memoEdit.Size = new System.Drawing.Size(250, 291);
            this.memoEdit.SmoothScroll = false;
            this.memoEdit.SplitviewH = -4;
            this.memoEdit.SplitviewV = -4;
            this.memoEdit.TabGuideColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(233)))), ((int)(((byte)(233)))));
            this.memoEdit.TabIndex = 1;
            this.memoEdit.WhitespaceColor = System.Drawing.SystemColors.ControlDark;
            // 
            // gridControl
            // 
            this.gridControl.DataSource = this.BindingSource;
            this.gridControl.Location = new System.Drawing.Point(0, 31);
            this.gridControl.MainView = this.gridView;
            this.gridControl.Name = "gridControl";
            this.gridControl.Size = new System.Drawing.Size(304, 291);
            this.gridControl.TabIndex = 2;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            // 
            // gridView
            // 
            this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colFileName,
            this.colType,
            this.colName,
            this.colNode,
            this.colEditString});
            this.gridView.GridControl = this.gridControl;
            this.gridView.Name = "gridView";
            // 
            // colFileName
            // 
            this.colFileName.FieldName = "FileName";
            this.colFileName.Name = "colFileName";
            this.colFileName.Visible = true;
            this.colFileName.VisibleIndex = 0;
            // 
            // colType
            // 
            this.colType.FieldName = "Type";
            this.colType.Name = "colType";
            this.colType.Visible = true;
            this.colType.VisibleIndex = 1;
            // 
            // colName
            // 
            this.colName.FieldName = "Name";
            this.colName.Name = "colName";
            this.colName.Visible = true;
            this.colName.VisibleIndex = 2;
            // 
            // colNode
            // 
            this.colNode.FieldName = "Node";
            this.colNode.Name = "colNode";
            // 
            // colEditString
            // 
            this.colEditString.FieldName = "EditString";
            this.colEditString.Name = "colEditString";
            // 
            // listBoxControl
            // 
            this.listBoxControl.Items.AddRange(new object[] {
            "All",
            "QueryItems",
            "Marks",
            "Filters",
            "BusinessCommands",
            "Details"});
            this.listBoxControl.Location = new System.Drawing.Point(363, 42);
            this.listBoxControl.Name = "listBoxControl";
            this.listBoxControl.Size = new System.Drawing.Size(120, 95);
            this.listBoxControl.TabIndex = 3;
            this.listBoxControl.SelectedIndexChanged += new System.EventHandler(this.listBoxControl_SelectedIndexChanged);
            // 
            // FQMTControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.listBoxControl);
            this.Controls.Add(this.gridControl);
            this.Controls.Add(this.memoEdit);
            this.Name = "FQMTControl";
            this.Size = new System.Drawing.Size(872, 541);
            ((System.ComponentModel.ISupportInitialize)(this.BindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControl)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        public System.Windows.Forms.BindingSource BindingSource;
        private SELTENIX.Core.Controls.Controls.GinaHighlightSyntaxControl memoEdit;
        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private DevExpress.XtraEditors.ListBoxControl listBoxControl;
        private DevExpress.XtraGrid.Columns.GridColumn colFileName;
        private DevExpress.XtraGrid.Columns.GridColumn colType;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraGrid.Columns.GridColumn colNode;
        private DevExpress.XtraGrid.Columns.GridColumn colEditString;
    }
}
