namespace SELTENIX.Core.Developer.Forms
{
    partial class QueryAnalyzerControl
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
            this.resultsGrid = new System.Windows.Forms.DataGridView();
            this.memoEdit2 = new DevExpress.XtraEditors.MemoEdit();
            this.BindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.resultsView = new DevExpress.XtraTab.XtraTabControl();
            this.memoEdit1 = new SELTENIX.Core.Controls.Controls.GinaHighlightSyntaxControl();
            ((System.ComponentModel.ISupportInitialize)(this.resultsGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.resultsView)).BeginInit();
            this.SuspendLayout();
            // 
            // resultsGrid
            // 
            this.resultsGrid.AllowUserToAddRows = false;
            this.resultsGrid.AllowUserToDeleteRows = false;
            this.resultsGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.resultsGrid.Location = new System.Drawing.Point(480, 199);
            this.resultsGrid.Name = "resultsGrid";
            this.resultsGrid.ReadOnly = true;
            this.resultsGrid.Size = new System.Drawing.Size(170, 124);
            this.resultsGrid.TabIndex = 0;
            // 
            // memoEdit2
            // 
            this.memoEdit2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "QueryString", true));
            this.memoEdit2.Location = new System.Drawing.Point(280, 70);
            this.memoEdit2.Name = "memoEdit2";
            this.memoEdit2.Size = new System.Drawing.Size(344, 61);
            this.memoEdit2.TabIndex = 1;
            // 
            // BindingSource
            // 
            this.BindingSource.DataSource = typeof(SELTENIX.Core.Developer.Forms.QueryAnalyzerDataClass);
            // 
            // resultsView
            // 
            this.resultsView.Location = new System.Drawing.Point(101, 159);
            this.resultsView.Name = "resultsView";
            this.resultsView.Size = new System.Drawing.Size(300, 300);
            this.resultsView.TabIndex = 2;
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
            this.memoEdit1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.BindingSource, "QueryString", true));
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
            // QueryAnalyzerControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.memoEdit1);
            this.Controls.Add(this.resultsView);
            this.Controls.Add(this.memoEdit2);
            this.Controls.Add(this.resultsGrid);
            this.Name = "QueryAnalyzerControl";
            this.Size = new System.Drawing.Size(729, 507);
            ((System.ComponentModel.ISupportInitialize)(this.resultsGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.resultsView)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        public System.Windows.Forms.BindingSource BindingSource;
        private System.Windows.Forms.DataGridView resultsGrid;
        private DevExpress.XtraEditors.MemoEdit memoEdit2;
        private DevExpress.XtraTab.XtraTabControl resultsView;
        private Core.Controls.Controls.GinaHighlightSyntaxControl memoEdit1;
    }
}
