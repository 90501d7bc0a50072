namespace SELTENIX.Core.Developer.Forms
{
    partial class CodeExecutorControl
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
            this.compilationResultsGrid = new System.Windows.Forms.DataGridView();
            this.outputEdit = new DevExpress.XtraEditors.MemoEdit();
            this.memoEdit1 = new SELTENIX.Core.Controls.Controls.GinaHighlightSyntaxControl();
            this.BindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.errorsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.lineDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.errorNumberDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.errorTextDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.isWarningDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.fileNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.compilationResultsGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.outputEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorsBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // compilationResultsGrid
            // 
            this.compilationResultsGrid.AllowUserToAddRows = false;
            this.compilationResultsGrid.AllowUserToDeleteRows = false;
            this.compilationResultsGrid.AutoGenerateColumns = false;
            this.compilationResultsGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.compilationResultsGrid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.lineDataGridViewTextBoxColumn,
            this.columnDataGridViewTextBoxColumn,
            this.errorNumberDataGridViewTextBoxColumn,
            this.errorTextDataGridViewTextBoxColumn,
            this.isWarningDataGridViewCheckBoxColumn,
            this.fileNameDataGridViewTextBoxColumn});
            this.compilationResultsGrid.DataSource = this.errorsBindingSource;
            this.compilationResultsGrid.Location = new System.Drawing.Point(103, 199);
            this.compilationResultsGrid.Name = "compilationResultsGrid";
            this.compilationResultsGrid.ReadOnly = true;
            this.compilationResultsGrid.Size = new System.Drawing.Size(547, 124);
            this.compilationResultsGrid.TabIndex = 0;
            // 
            // outputEdit
            // 
            this.outputEdit.Location = new System.Drawing.Point(280, 70);
            this.outputEdit.Name = "outputEdit";
            this.outputEdit.Size = new System.Drawing.Size(344, 61);
            this.outputEdit.TabIndex = 1;
            // 
            // memoEdit1
            // 
            this.memoEdit1.ActiveView = Alsing.Windows.Forms.ActiveView.BottomRight;
            this.memoEdit1.AutoListPosition = null;
            this.memoEdit1.AutoListSelectedText = "a123";
            this.memoEdit1.AutoListVisible = false;
            this.memoEdit1.BackColor = System.Drawing.Color.White;
            this.memoEdit1.BorderStyle = Alsing.Windows.Forms.BorderStyle.None;
            this.memoEdit1.BoundString = "";
            this.memoEdit1.CopyAsRTF = false;
            this.memoEdit1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.BindingSource, "Code", true));
            this.memoEdit1.FontName = "Courier new";
            this.memoEdit1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.memoEdit1.InfoTipCount = 1;
            this.memoEdit1.InfoTipPosition = null;
            this.memoEdit1.InfoTipSelectedIndex = 1;
            this.memoEdit1.InfoTipVisible = false;
            this.memoEdit1.Location = new System.Drawing.Point(0, 0);
            this.memoEdit1.LockCursorUpdate = false;
            this.memoEdit1.Name = "memoEdit1";
            this.memoEdit1.ShowScopeIndicator = false;
            this.memoEdit1.Size = new System.Drawing.Size(250, 131);
            this.memoEdit1.SmoothScroll = false;
            this.memoEdit1.SplitviewH = -4;
            this.memoEdit1.SplitviewV = -4;
            this.memoEdit1.TabGuideColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(233)))), ((int)(((byte)(233)))));
            this.memoEdit1.TabIndex = 0;
            this.memoEdit1.WhitespaceColor = System.Drawing.SystemColors.ControlDark;
            // 
            // BindingSource
            // 
            this.BindingSource.DataSource = typeof(CodeExecutorDataClass);
            // 
            // errorsBindingSource
            // 
            this.errorsBindingSource.DataMember = "Errors";
            this.errorsBindingSource.DataSource = this.BindingSource;
            // 
            // lineDataGridViewTextBoxColumn
            // 
            this.lineDataGridViewTextBoxColumn.DataPropertyName = "Line";
            this.lineDataGridViewTextBoxColumn.HeaderText = "Line";
            this.lineDataGridViewTextBoxColumn.Name = "lineDataGridViewTextBoxColumn";
            this.lineDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // columnDataGridViewTextBoxColumn
            // 
            this.columnDataGridViewTextBoxColumn.DataPropertyName = "Column";
            this.columnDataGridViewTextBoxColumn.HeaderText = "Column";
            this.columnDataGridViewTextBoxColumn.Name = "columnDataGridViewTextBoxColumn";
            this.columnDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // errorNumberDataGridViewTextBoxColumn
            // 
            this.errorNumberDataGridViewTextBoxColumn.DataPropertyName = "ErrorNumber";
            this.errorNumberDataGridViewTextBoxColumn.HeaderText = "ErrorNumber";
            this.errorNumberDataGridViewTextBoxColumn.Name = "errorNumberDataGridViewTextBoxColumn";
            this.errorNumberDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // errorTextDataGridViewTextBoxColumn
            // 
            this.errorTextDataGridViewTextBoxColumn.DataPropertyName = "ErrorText";
            this.errorTextDataGridViewTextBoxColumn.HeaderText = "ErrorText";
            this.errorTextDataGridViewTextBoxColumn.Name = "errorTextDataGridViewTextBoxColumn";
            this.errorTextDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // isWarningDataGridViewCheckBoxColumn
            // 
            this.isWarningDataGridViewCheckBoxColumn.DataPropertyName = "IsWarning";
            this.isWarningDataGridViewCheckBoxColumn.HeaderText = "IsWarning";
            this.isWarningDataGridViewCheckBoxColumn.Name = "isWarningDataGridViewCheckBoxColumn";
            this.isWarningDataGridViewCheckBoxColumn.ReadOnly = true;
            // 
            // fileNameDataGridViewTextBoxColumn
            // 
            this.fileNameDataGridViewTextBoxColumn.DataPropertyName = "FileName";
            this.fileNameDataGridViewTextBoxColumn.HeaderText = "FileName";
            this.fileNameDataGridViewTextBoxColumn.Name = "fileNameDataGridViewTextBoxColumn";
            this.fileNameDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // CodeExecutorControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.memoEdit1);
            this.Controls.Add(this.outputEdit);
            this.Controls.Add(this.compilationResultsGrid);
            this.Name = "CodeExecutorControl";
            this.Size = new System.Drawing.Size(729, 507);
            ((System.ComponentModel.ISupportInitialize)(this.compilationResultsGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.outputEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorsBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        public System.Windows.Forms.BindingSource BindingSource;
        private System.Windows.Forms.DataGridView compilationResultsGrid;
        private DevExpress.XtraEditors.MemoEdit outputEdit;
        private SELTENIX.Core.Controls.Controls.GinaHighlightSyntaxControl memoEdit1;
        private System.Windows.Forms.DataGridViewTextBoxColumn lineDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn errorNumberDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn errorTextDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn isWarningDataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn fileNameDataGridViewTextBoxColumn;
        private System.Windows.Forms.BindingSource errorsBindingSource;
    }
}
