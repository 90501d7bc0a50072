namespace SELTENIX.ERP.Synchro.WinForms.Views
{
    partial class OffLineSynchronizacjaControl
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
            this.magGridControl1 = new SELTENIX.Core.Controls.Controls.GinaGridControl();
            this.kartotekaBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.magGridView1 = new SELTENIX.Core.Controls.Controls.GinaGridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemProgressBar1 = new DevExpress.XtraEditors.Repository.RepositoryItemProgressBar();
            this.colProgresZapisu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemProgressBar2 = new DevExpress.XtraEditors.Repository.RepositoryItemProgressBar();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.statusTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.LogsControl = new DevExpress.XtraEditors.MemoEdit();
            this.panelPolaczStatusControl = new SELTENIX.Core.Controls.Controls.GinaPanel();
            this.hc = new SELTENIX.Core.Controls.Controls.HorizontalProcessing();
            this.polaczStatusLabel = new System.Windows.Forms.Label();
            this.gridControl1 = new SELTENIX.Core.Controls.Controls.GinaGridControl();
            this.gridView1 = new SELTENIX.Core.Controls.Controls.GinaGridView();
            this.DataOstatniejSynchronizacji = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Komunikat = new DevExpress.XtraGrid.Columns.GridColumn();
            System.Windows.Forms.Label statusLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.magGridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kartotekaBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.magGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemProgressBar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemProgressBar2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LogsControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelPolaczStatusControl)).BeginInit();
            this.panelPolaczStatusControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // statusLabel
            // 
            statusLabel.AutoSize = true;
            statusLabel.Location = new System.Drawing.Point(77, 41);
            statusLabel.Name = "statusLabel";
            statusLabel.Size = new System.Drawing.Size(40, 13);
            statusLabel.TabIndex = 1;
            statusLabel.Text = "Status:";
            // 
            // magGridControl1
            // 
            this.magGridControl1.DataSource = this.kartotekaBindingSource;
            this.magGridControl1.Location = new System.Drawing.Point(122, 99);
            this.magGridControl1.MainView = this.magGridView1;
            this.magGridControl1.Name = "magGridControl1";
            this.magGridControl1.PermissionStatus = SELTENIX.Core.Controls.Controls.PermissionStatusEnum.Writable;
            this.magGridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemProgressBar1,
            this.repositoryItemProgressBar2});
            this.magGridControl1.Size = new System.Drawing.Size(490, 268);
            this.magGridControl1.TabIndex = 0;
            this.magGridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.magGridView1});
            // 
            // kartotekaBindingSource
            // 
            this.kartotekaBindingSource.DataSource = typeof(SELTENIX.Synchro.Interfaces.Kartoteka);
            // 
            // magGridView1
            // 
            this.magGridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn6,
            this.colProgresZapisu,
            this.gridColumn5});
            this.magGridView1.GridControl = this.magGridControl1;
            this.magGridView1.Name = "magGridView1";
            this.magGridView1.OptionsBehavior.ReadOnly = true;
            // 
            // gridColumn1
            // 
            this.gridColumn1.FieldName = "Nazwa";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            // 
            // gridColumn6
            // 
            this.gridColumn6.ColumnEdit = this.repositoryItemProgressBar1;
            this.gridColumn6.FieldName = "Progres";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 1;
            // 
            // repositoryItemProgressBar1
            // 
            this.repositoryItemProgressBar1.EndColor = System.Drawing.Color.LawnGreen;
            this.repositoryItemProgressBar1.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.repositoryItemProgressBar1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.repositoryItemProgressBar1.Name = "repositoryItemProgressBar1";
            this.repositoryItemProgressBar1.ReadOnly = true;
            this.repositoryItemProgressBar1.StartColor = System.Drawing.Color.ForestGreen;
            // 
            // colProgresZapisu
            // 
            this.colProgresZapisu.ColumnEdit = this.repositoryItemProgressBar2;
            this.colProgresZapisu.FieldName = "ProgresZapisu";
            this.colProgresZapisu.Name = "colProgresZapisu";
            this.colProgresZapisu.Visible = true;
            this.colProgresZapisu.VisibleIndex = 2;
            // 
            // repositoryItemProgressBar2
            // 
            this.repositoryItemProgressBar2.EndColor = System.Drawing.Color.LawnGreen;
            this.repositoryItemProgressBar2.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            this.repositoryItemProgressBar2.LookAndFeel.UseDefaultLookAndFeel = false;
            this.repositoryItemProgressBar2.Name = "repositoryItemProgressBar2";
            this.repositoryItemProgressBar2.ReadOnly = true;
            this.repositoryItemProgressBar2.StartColor = System.Drawing.Color.ForestGreen;
            // 
            // gridColumn5
            // 
            this.gridColumn5.FieldName = "Status";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 3;
            // 
            // statusTextEdit
            // 
            this.statusTextEdit.Location = new System.Drawing.Point(123, 38);
            this.statusTextEdit.Name = "statusTextEdit";
            this.statusTextEdit.Properties.AllowFocused = false;
            this.statusTextEdit.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.statusTextEdit.Properties.ReadOnly = true;
            this.statusTextEdit.Size = new System.Drawing.Size(100, 18);
            this.statusTextEdit.TabIndex = 24;
            // 
            // LogsControl
            // 
            this.LogsControl.Location = new System.Drawing.Point(122, 387);
            this.LogsControl.Name = "LogsControl";
            this.LogsControl.Properties.ReadOnly = true;
            this.LogsControl.Size = new System.Drawing.Size(490, 61);
            this.LogsControl.TabIndex = 64;
            // 
            // panelPolaczStatusControl
            // 
            this.panelPolaczStatusControl.Bindable1 = null;
            this.panelPolaczStatusControl.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelPolaczStatusControl.Controls.Add(this.hc);
            this.panelPolaczStatusControl.Controls.Add(this.polaczStatusLabel);
            this.panelPolaczStatusControl.Location = new System.Drawing.Point(250, 31);
            this.panelPolaczStatusControl.Name = "panelPolaczStatusControl";
            this.panelPolaczStatusControl.Size = new System.Drawing.Size(315, 62);
            this.panelPolaczStatusControl.TabIndex = 65;
            // 
            // hc
            // 
            this.hc.Location = new System.Drawing.Point(3, 4);
            this.hc.Name = "hc";
            this.hc.Shape = SELTENIX.Core.Controls.Controls.HorizontalProcessing.ShapeEnum.Rings150;
            this.hc.Size = new System.Drawing.Size(75, 49);
            this.hc.TabIndex = 3;
            this.hc.Visible = false;
            // 
            // polaczStatusLabel
            // 
            this.polaczStatusLabel.AutoSize = true;
            this.polaczStatusLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.polaczStatusLabel.Location = new System.Drawing.Point(84, 24);
            this.polaczStatusLabel.Name = "polaczStatusLabel";
            this.polaczStatusLabel.Size = new System.Drawing.Size(214, 13);
            this.polaczStatusLabel.TabIndex = 2;
            this.polaczStatusLabel.Text = "Trwa połączenie z bazą OFFLINE ...";
            this.polaczStatusLabel.Visible = false;
            // 
            // gridControl1
            // 
            this.gridControl1.Location = new System.Drawing.Point(660, 99);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.PermissionStatus = SELTENIX.Core.Controls.Controls.PermissionStatusEnum.Writable;
            this.gridControl1.Size = new System.Drawing.Size(425, 244);
            this.gridControl1.TabIndex = 66;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.DataOstatniejSynchronizacji,
            this.Komunikat});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(this.gridView1_RowCellClick);
            // 
            // DataOstatniejSynchronizacji
            // 
            this.DataOstatniejSynchronizacji.Caption = "DataOstatniejSynchronizacji";
            this.DataOstatniejSynchronizacji.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            this.DataOstatniejSynchronizacji.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.DataOstatniejSynchronizacji.FieldName = "DataOstatniejSynchronizacji";
            this.DataOstatniejSynchronizacji.Name = "DataOstatniejSynchronizacji";
            this.DataOstatniejSynchronizacji.Visible = true;
            this.DataOstatniejSynchronizacji.VisibleIndex = 0;
            // 
            // Komunikat
            // 
            this.Komunikat.Caption = "Komunikat";
            this.Komunikat.FieldName = "Komunikat";
            this.Komunikat.Name = "Komunikat";
            this.Komunikat.Visible = true;
            this.Komunikat.VisibleIndex = 1;
            // 
            // OffLineSynchronizacjaControl
            // 
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.panelPolaczStatusControl);
            this.Controls.Add(this.LogsControl);
            this.Controls.Add(this.statusTextEdit);
            this.Controls.Add(statusLabel);
            this.Controls.Add(this.magGridControl1);
            this.Name = "OffLineSynchronizacjaControl";
            this.Size = new System.Drawing.Size(1155, 488);
            ((System.ComponentModel.ISupportInitialize)(this.magGridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kartotekaBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.magGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemProgressBar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemProgressBar2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.statusTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LogsControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelPolaczStatusControl)).EndInit();
            this.panelPolaczStatusControl.ResumeLayout(false);
            this.panelPolaczStatusControl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private SELTENIX.Core.Controls.Controls.GinaGridControl magGridControl1;
        private SELTENIX.Core.Controls.Controls.GinaGridView magGridView1;
        public System.Windows.Forms.BindingSource kartotekaBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colNazwa;
        private DevExpress.XtraGrid.Columns.GridColumn colLiczbaNowych;
        private DevExpress.XtraGrid.Columns.GridColumn colLiczbaZmodyfikowanych;
        private DevExpress.XtraGrid.Columns.GridColumn colLiczbaUsunietych;
        private DevExpress.XtraGrid.Columns.GridColumn colStatus;
        private DevExpress.XtraGrid.Columns.GridColumn colProgres;
        private DevExpress.XtraEditors.Repository.RepositoryItemProgressBar repositoryItemProgressBar1;
        private DevExpress.XtraGrid.Columns.GridColumn colDataOstatniejModyfikacjiSerwer;
        private DevExpress.XtraGrid.Columns.GridColumn colDataOstatniejModyfikacjiLocal;
        private DevExpress.XtraGrid.Columns.GridColumn colDataOstatniejSynchronizacji;
        private DevExpress.XtraEditors.TextEdit statusTextEdit;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraEditors.Repository.RepositoryItemProgressBar repositoryItemProgressBar2;
        private DevExpress.XtraGrid.Columns.GridColumn colProgresZapisu;
        private DevExpress.XtraEditors.MemoEdit LogsControl;
        private SELTENIX.Core.Controls.Controls.GinaPanel panelPolaczStatusControl;
        private System.Windows.Forms.Label polaczStatusLabel;
        private SELTENIX.Core.Controls.Controls.HorizontalProcessing hc;
        private SELTENIX.Core.Controls.Controls.GinaGridControl gridControl1;
        private SELTENIX.Core.Controls.Controls.GinaGridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn DataOstatniejSynchronizacji;
        private DevExpress.XtraGrid.Columns.GridColumn Komunikat;
    }
}
