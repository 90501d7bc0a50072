namespace SELTENIX.ERP.Mag.WinForms.Views
{
   partial class UstawWariantTowaruViewControl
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
         this.WariantyControl = new SELTENIX.Core.Controls.Controls.GinaGridControl();
         this.wartiantyBindingSource = new System.Windows.Forms.BindingSource(this.components);
         this.WariantyView = new SELTENIX.Core.Controls.Controls.GinaGridView();
         this.colNazwaWariantu = new DevExpress.XtraGrid.Columns.GridColumn();
         this.colKodKreskowy = new DevExpress.XtraGrid.Columns.GridColumn();
         this.colNazwaJednostkiMiary = new DevExpress.XtraGrid.Columns.GridColumn();
         this.colIloscZadana = new DevExpress.XtraGrid.Columns.GridColumn();
         this.repositoryItemSpinEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
         this.colIloscDostepna = new DevExpress.XtraGrid.Columns.GridColumn();
         this.repositoryItemSpinEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
         this.colOpis = new DevExpress.XtraGrid.Columns.GridColumn();
         this.colKodWariantu = new DevExpress.XtraGrid.Columns.GridColumn();
         this.colParametryWariantu = new DevExpress.XtraGrid.Columns.GridColumn();
         this.NazwaTowaruControl = new DevExpress.XtraEditors.TextEdit();
         this.IndeksControl = new DevExpress.XtraEditors.TextEdit();
         this.NiePokazujZerowychControl = new DevExpress.XtraEditors.CheckEdit();
         this.dxErrorProvider1 = new SELTENIX.Core.Controls.Controls.ExtendedErrorProvider(this.components);
         ((System.ComponentModel.ISupportInitialize)(this.BindingSource)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.WariantyControl)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.wartiantyBindingSource)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.WariantyView)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit2)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.NazwaTowaruControl.Properties)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.IndeksControl.Properties)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.NiePokazujZerowychControl.Properties)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider1)).BeginInit();
         this.SuspendLayout();
         // 
         // BindingSource
         // 
         this.BindingSource.DataSource = typeof(SELTENIX.ERP.Mag.BO.UstawWartianTowaru);
         // 
         // WariantyControl
         // 
         this.WariantyControl.Cursor = System.Windows.Forms.Cursors.Default;
         this.WariantyControl.DataSource = this.wartiantyBindingSource;
         this.WariantyControl.Location = new System.Drawing.Point(105, 91);
         this.WariantyControl.MainView = this.WariantyView;
         this.WariantyControl.Name = "WariantyControl";
         this.WariantyControl.PermissionStatus = SELTENIX.Core.Controls.Controls.PermissionStatusEnum.None;
         this.WariantyControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemSpinEdit1,
            this.repositoryItemSpinEdit2});
         this.WariantyControl.Size = new System.Drawing.Size(425, 244);
         this.WariantyControl.TabIndex = 62;
         this.WariantyControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.WariantyView});
         // 
         // wartiantyBindingSource
         // 
         this.wartiantyBindingSource.DataMember = "Wartianty";
         this.wartiantyBindingSource.DataSource = this.BindingSource;
         // 
         // WariantyView
         // 
         this.WariantyView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colNazwaWariantu,
            this.colKodKreskowy,
            this.colNazwaJednostkiMiary,
            this.colIloscZadana,
            this.colIloscDostepna,
            this.colOpis,
            this.colKodWariantu,
            this.colParametryWariantu});
         this.WariantyView.DontShowBoInformations = false;
         this.WariantyView.GridControl = this.WariantyControl;
         this.WariantyView.Name = "WariantyView";
         this.WariantyView.OptionsDetail.EnableMasterViewMode = false;
         this.WariantyView.OptionsView.ShowDetailButtons = false;
         this.WariantyView.OptionsView.ShowGroupPanel = false;
         this.WariantyView.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.WariantyView_RowCellStyle);
         this.WariantyView.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.WariantyView_ShowingEditor);
         this.WariantyView.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.WariantyView_ValidateRow);
         // 
         // colNazwaWariantu
         // 
         this.colNazwaWariantu.FieldName = "NazwaWariantu";
         this.colNazwaWariantu.Name = "colNazwaWariantu";
         this.colNazwaWariantu.OptionsColumn.AllowEdit = false;
         this.colNazwaWariantu.Visible = true;
         this.colNazwaWariantu.VisibleIndex = 0;
         // 
         // colKodKreskowy
         // 
         this.colKodKreskowy.FieldName = "KodKreskowy";
         this.colKodKreskowy.Name = "colKodKreskowy";
         this.colKodKreskowy.OptionsColumn.AllowEdit = false;
         this.colKodKreskowy.Visible = true;
         this.colKodKreskowy.VisibleIndex = 1;
         // 
         // colNazwaJednostkiMiary
         // 
         this.colNazwaJednostkiMiary.FieldName = "NazwaJednostkiMiary";
         this.colNazwaJednostkiMiary.Name = "colNazwaJednostkiMiary";
         this.colNazwaJednostkiMiary.OptionsColumn.AllowEdit = false;
         this.colNazwaJednostkiMiary.Visible = true;
         this.colNazwaJednostkiMiary.VisibleIndex = 2;
         // 
         // colIloscZadana
         // 
         this.colIloscZadana.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
         this.colIloscZadana.AppearanceCell.Options.UseFont = true;
         this.colIloscZadana.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
         this.colIloscZadana.AppearanceHeader.Options.UseFont = true;
         this.colIloscZadana.ColumnEdit = this.repositoryItemSpinEdit1;
         this.colIloscZadana.FieldName = "IloscZadana";
         this.colIloscZadana.Name = "colIloscZadana";
         this.colIloscZadana.Visible = true;
         this.colIloscZadana.VisibleIndex = 3;
         // 
         // repositoryItemSpinEdit1
         // 
         this.repositoryItemSpinEdit1.AutoHeight = false;
         this.repositoryItemSpinEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
         this.repositoryItemSpinEdit1.Name = "repositoryItemSpinEdit1";
         this.repositoryItemSpinEdit1.EditValueChanged += new System.EventHandler(this.repositoryItemSpinEdit1_EditValueChanged);
         this.repositoryItemSpinEdit1.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.repositoryItemSpinEdit1_EditValueChanging);
         this.repositoryItemSpinEdit1.MouseLeave += new System.EventHandler(this.repositoryItemSpinEdit1_MouseLeave);
         this.repositoryItemSpinEdit1.Validating += new System.ComponentModel.CancelEventHandler(this.repositoryItemSpinEdit1_Validating);
         // 
         // colIloscDostepna
         // 
         this.colIloscDostepna.ColumnEdit = this.repositoryItemSpinEdit2;
         this.colIloscDostepna.FieldName = "IloscDostepna";
         this.colIloscDostepna.Name = "colIloscDostepna";
         this.colIloscDostepna.OptionsColumn.AllowEdit = false;
         this.colIloscDostepna.Visible = true;
         this.colIloscDostepna.VisibleIndex = 4;
         // 
         // repositoryItemSpinEdit2
         // 
         this.repositoryItemSpinEdit2.AutoHeight = false;
         this.repositoryItemSpinEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
         this.repositoryItemSpinEdit2.Name = "repositoryItemSpinEdit2";
         // 
         // colOpis
         // 
         this.colOpis.FieldName = "Opis";
         this.colOpis.Name = "colOpis";
         this.colOpis.OptionsColumn.AllowEdit = false;
         this.colOpis.Visible = true;
         this.colOpis.VisibleIndex = 5;
         // 
         // colKodWariantu
         // 
         this.colKodWariantu.FieldName = "KodWariantu";
         this.colKodWariantu.Name = "colKodWariantu";
         this.colKodWariantu.OptionsColumn.AllowEdit = false;
         this.colKodWariantu.Visible = true;
         this.colKodWariantu.VisibleIndex = 6;
         // 
         // colParametryWariantu
         // 
         this.colParametryWariantu.FieldName = "ParametryWariantu";
         this.colParametryWariantu.Name = "colParametryWariantu";
         this.colParametryWariantu.OptionsColumn.AllowEdit = false;
         this.colParametryWariantu.Visible = true;
         this.colParametryWariantu.VisibleIndex = 7;
         // 
         // NazwaTowaruControl
         // 
         this.NazwaTowaruControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "NazwaTowaru", true));
         this.NazwaTowaruControl.Location = new System.Drawing.Point(105, 40);
         this.NazwaTowaruControl.Name = "NazwaTowaruControl";
         this.NazwaTowaruControl.Properties.ReadOnly = true;
         this.NazwaTowaruControl.Size = new System.Drawing.Size(100, 20);
         this.NazwaTowaruControl.TabIndex = 63;
         // 
         // IndeksControl
         // 
         this.IndeksControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "Indeks", true));
         this.IndeksControl.Location = new System.Drawing.Point(235, 40);
         this.IndeksControl.Name = "IndeksControl";
         this.IndeksControl.Properties.ReadOnly = true;
         this.IndeksControl.Size = new System.Drawing.Size(100, 20);
         this.IndeksControl.TabIndex = 64;
         // 
         // NiePokazujZerowychControl
         // 
         this.NiePokazujZerowychControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "NiePokazujZerowych", true));
         this.NiePokazujZerowychControl.Location = new System.Drawing.Point(366, 41);
         this.NiePokazujZerowychControl.Name = "NiePokazujZerowychControl";
         this.NiePokazujZerowychControl.Properties.Caption = "";
         this.NiePokazujZerowychControl.Size = new System.Drawing.Size(75, 19);
         this.NiePokazujZerowychControl.TabIndex = 65;
         this.NiePokazujZerowychControl.CheckedChanged += new System.EventHandler(this.NiePokazujZerowychControl_CheckedChanged);
         this.NiePokazujZerowychControl.CheckStateChanged += new System.EventHandler(this.NiePokazujZerowychControl_CheckStateChanged);
         // 
         // dxErrorProvider1
         // 
         this.dxErrorProvider1.ContainerControl = this;
         this.dxErrorProvider1.DataSource = this.wartiantyBindingSource;
         // 
         // UstawWariantTowaruViewControl
         // 
         this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
         this.Controls.Add(this.NiePokazujZerowychControl);
         this.Controls.Add(this.IndeksControl);
         this.Controls.Add(this.NazwaTowaruControl);
         this.Controls.Add(this.WariantyControl);
         this.Name = "UstawWariantTowaruViewControl";
         this.Size = new System.Drawing.Size(634, 426);
         ((System.ComponentModel.ISupportInitialize)(this.BindingSource)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.WariantyControl)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.wartiantyBindingSource)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.WariantyView)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit2)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.NazwaTowaruControl.Properties)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.IndeksControl.Properties)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.NiePokazujZerowychControl.Properties)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider1)).EndInit();
         this.ResumeLayout(false);

      }

      #endregion

      private SELTENIX.Core.Controls.Controls.GinaGridControl WariantyControl;
      private SELTENIX.Core.Controls.Controls.GinaGridView WariantyView;
      private System.Windows.Forms.BindingSource wartiantyBindingSource;
      private DevExpress.XtraGrid.Columns.GridColumn colKodKreskowy;
      private DevExpress.XtraGrid.Columns.GridColumn colNazwaJednostkiMiary;
      private DevExpress.XtraGrid.Columns.GridColumn colIloscDostepna;
      private DevExpress.XtraGrid.Columns.GridColumn colOpis;
      private DevExpress.XtraGrid.Columns.GridColumn colKodWariantu;
      private DevExpress.XtraEditors.TextEdit NazwaTowaruControl;
      private DevExpress.XtraEditors.TextEdit IndeksControl;
      private DevExpress.XtraGrid.Columns.GridColumn colNazwaWariantu;
      private DevExpress.XtraGrid.Columns.GridColumn colIloscZadana;
      private DevExpress.XtraGrid.Columns.GridColumn colParametryWariantu;
      private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit1;
      private DevExpress.XtraEditors.CheckEdit NiePokazujZerowychControl;
      private SELTENIX.Core.Controls.Controls.ExtendedErrorProvider dxErrorProvider1;
      private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEdit2;
   }
}
