namespace SELTENIX.ERP.Mag.WinForms
{
	partial class wspTypElementuKontaktuEditorControl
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
			this.NazwaTypu = new DevExpress.XtraEditors.TextEdit();
			this.BindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.RodzajeKontaktu = new SELTENIX.Core.Controls.Controls.GinaGridControl();
			this.wspPodtypElementuKontaktusBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.gridView1 = new SELTENIX.Core.Controls.Controls.GinaGridView();
			this.colNazwa = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridView2 = new SELTENIX.Core.Controls.Controls.GinaGridView();
			nazwaLabel = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.NazwaTypu.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.BindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.RodzajeKontaktu)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.wspPodtypElementuKontaktusBindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
			this.SuspendLayout();
			// 
			// nazwaLabel
			// 
			nazwaLabel.AutoSize = true;
			nazwaLabel.Location = new System.Drawing.Point(191, 44);
			nazwaLabel.Name = "nazwaLabel";
			nazwaLabel.Size = new System.Drawing.Size(43, 13);
			nazwaLabel.TabIndex = 0;
			nazwaLabel.Text = "Nazwa:";
			// 
			// NazwaTypu
			// 
			this.NazwaTypu.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "Nazwa", true));
			this.NazwaTypu.Location = new System.Drawing.Point(240, 41);
			this.NazwaTypu.Name = "NazwaTypu";
			this.NazwaTypu.Size = new System.Drawing.Size(100, 20);
			this.NazwaTypu.TabIndex = 1;
			// 
			// BindingSource
			// 
			this.BindingSource.DataSource = typeof(SELTENIX.ERP.Mag.BO.wspTypElementuKontaktu);
			// 
			// RodzajeKontaktu
			// 
			this.RodzajeKontaktu.DataSource = this.wspPodtypElementuKontaktusBindingSource;
			this.RodzajeKontaktu.Location = new System.Drawing.Point(86, 139);
			this.RodzajeKontaktu.MainView = this.gridView1;
			this.RodzajeKontaktu.Name = "RodzajeKontaktu";
			this.RodzajeKontaktu.Size = new System.Drawing.Size(300, 220);
			this.RodzajeKontaktu.TabIndex = 2;
			this.RodzajeKontaktu.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
			this.gridView1,
			this.gridView2});
			// 
			// wspPodtypElementuKontaktusBindingSource
			// 
			this.wspPodtypElementuKontaktusBindingSource.DataMember = "wspPodtypElementuKontaktus";
			this.wspPodtypElementuKontaktusBindingSource.DataSource = this.BindingSource;
			// 
			// gridView1
			// 
			this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
			this.colNazwa});
			this.gridView1.GridControl = this.RodzajeKontaktu;
			this.gridView1.Name = "gridView1";
			this.gridView1.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
			this.gridView1.OptionsView.ShowDetailButtons = false;
			this.gridView1.OptionsView.ShowGroupPanel = false;
			// 
			// colNazwa
			// 
			this.colNazwa.FieldName = "Nazwa";
			this.colNazwa.Name = "colNazwa";
			this.colNazwa.Visible = true;
			this.colNazwa.VisibleIndex = 0;
			// 
			// gridView2
			// 
			this.gridView2.GridControl = this.RodzajeKontaktu;
			this.gridView2.Name = "gridView2";
			// 
			// wspTypElementuKontaktuEditorControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.RodzajeKontaktu);
			this.Controls.Add(nazwaLabel);
			this.Controls.Add(this.NazwaTypu);
			this.Name = "wspTypElementuKontaktuEditorControl";
			this.Size = new System.Drawing.Size(540, 509);
			((System.ComponentModel.ISupportInitialize)(this.NazwaTypu.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.BindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.RodzajeKontaktu)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.wspPodtypElementuKontaktusBindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion

		public System.Windows.Forms.BindingSource BindingSource;
		private DevExpress.XtraEditors.TextEdit NazwaTypu;
		private System.Windows.Forms.BindingSource wspPodtypElementuKontaktusBindingSource;
		private SELTENIX.Core.Controls.Controls.GinaGridControl RodzajeKontaktu;
		private SELTENIX.Core.Controls.Controls.GinaGridView gridView1;
		private DevExpress.XtraGrid.Columns.GridColumn colNazwa;
		private SELTENIX.Core.Controls.Controls.GinaGridView gridView2;
	}
}
