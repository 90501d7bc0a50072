using SELTENIX.Core.Controls.GridControlHelpers;
using SELTENIX.Core.Controls.Helpers;
using SELTENIX.ERP.Mag.BO;
using SELTENIX.ERP.Mag.Client.Editors;
namespace SELTENIX.ERP.Mag.WinForms
{
  using Core.Client.Interfaces;
  using Core.Controls;
  using Core.Controls.Controls;
  using Core.Interfaces;
  using DevExpress.XtraEditors;
  using DevExpress.XtraEditors.Controls;
  using DevExpress.XtraEditors.Repository;
  using DevExpress.XtraGrid.Columns;
  using DevExpress.XtraGrid.Views.Base;
  using DevExpress.XtraGrid.Views.Grid;
  using DevExpress.XtraGrid.Views.Grid.ViewInfo;
  using System;
  using System.Windows.Forms;

  [FormControl(Name = "WybierzParagonyDoFaktury", Description = "FormDescription", Presenter = typeof(WybierzParagonyDoFakturyPresenter), InputElements = "InputFormElements")]
  public class WybierzParagonyDoFakturyControl : UserControl, ITransferrableView, IView
  {
    #region designer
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
      this.ParagonyGridControl = new SELTENIX.Core.Controls.Controls.GinaGridControl();
      this.dokumentyBindingSource = new System.Windows.Forms.BindingSource(this.components);
      this.gridView1 = new SELTENIX.Core.Controls.Controls.GinaGridView();
      this.colZaznaczony = new DevExpress.XtraGrid.Columns.GridColumn();
      this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
      this.colFiskalny = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colNazwaKontrahenta = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colNumer = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colDataWystawienia = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colWartoscNetto = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colWartoscBrutto = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colZablokowanyPrzezUzytkownika = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colZablokowanyOd = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gridView2 = new SELTENIX.Core.Controls.Controls.GinaGridView();
      this.hanPozycjaDokumentuHandlowegoBindingSource = new System.Windows.Forms.BindingSource(this.components);
      this.PozycjeParagonuGridControl = new SELTENIX.Core.Controls.Controls.GinaGridControl();
      this.gridView4 = new SELTENIX.Core.Controls.Controls.GinaGridView();
      this.colNazwa1 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colOpis = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colCenaNetto = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colCenaBrutto = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colRabat = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colIlosc = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colJM = new DevExpress.XtraGrid.Columns.GridColumn();
      this.dateEditOd = new DevExpress.XtraEditors.DateEdit();
      this.dateEditDo = new DevExpress.XtraEditors.DateEdit();
      ((System.ComponentModel.ISupportInitialize)(this.BindingSource)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.ParagonyGridControl)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.dokumentyBindingSource)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.hanPozycjaDokumentuHandlowegoBindingSource)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.PozycjeParagonuGridControl)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.gridView4)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.dateEditOd.Properties.VistaTimeProperties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.dateEditOd.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.dateEditDo.Properties.VistaTimeProperties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.dateEditDo.Properties)).BeginInit();
      this.SuspendLayout();

      // 
      // BindingSource
      // 
      this.BindingSource.DataSource = typeof(SELTENIX.ERP.Mag.Client.Editors.ParagonyPowiazaneZFaktura);
      // 
      // ParagonyGridControl
      // 
      this.ParagonyGridControl.DataSource = this.dokumentyBindingSource;
      this.ParagonyGridControl.Location = new System.Drawing.Point(74, 34);
      this.ParagonyGridControl.MainView = this.gridView1;
      this.ParagonyGridControl.Name = "ParagonyGridControl";
      this.ParagonyGridControl.PermissionStatus = SELTENIX.Core.Controls.Controls.PermissionStatusEnum.Normal;
      this.ParagonyGridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1});
      this.ParagonyGridControl.Size = new System.Drawing.Size(300, 220);
      this.ParagonyGridControl.TabIndex = 0;
      this.ParagonyGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1,
            this.gridView2});
      // 
      // dokumentyBindingSource
      // 
      this.dokumentyBindingSource.DataMember = "Paragony";
      this.dokumentyBindingSource.DataSource = this.BindingSource;
      // 
      // gridView1
      // 
      this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colZaznaczony,
            this.colFiskalny,
            this.colNazwaKontrahenta,
            this.colNumer,
            this.colDataWystawienia,
            this.colWartoscNetto,
            this.colWartoscBrutto,
            this.colZablokowanyPrzezUzytkownika,
            this.colZablokowanyOd});
      this.gridView1.GridControl = this.ParagonyGridControl;
      this.gridView1.Name = "gridView1";
      this.gridView1.OptionsDetail.EnableMasterViewMode = false;
      this.gridView1.OptionsView.ShowDetailButtons = false;
      this.gridView1.OptionsView.ShowGroupPanel = false;
      this.gridView1.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gridView1_RowStyle);
      this.gridView1.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridView1_FocusedRowChanged);
      this.gridView1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.gridView1_MouseMove);
      this.gridView1.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.gridView1_ShowingEditor);
      this.gridView1.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.gridView1_CustomDrawRowIndicator);
      // 
      // colZaznaczony
      // 
      this.colZaznaczony.ColumnEdit = this.repositoryItemCheckEdit1;
      this.colZaznaczony.FieldName = "Zaznaczony";
      this.colZaznaczony.Name = "colZaznaczony";
      this.colZaznaczony.Visible = true;
      this.colZaznaczony.VisibleIndex = 0;
      // 
      // repositoryItemCheckEdit1
      // 
      this.repositoryItemCheckEdit1.AutoHeight = false;
      this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
      this.repositoryItemCheckEdit1.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.repositoryItemCheckEdit1_EditValueChanging);
      // 
      // colFiskalny
      // 
      this.colFiskalny.FieldName = "Fiskalny";
      this.colFiskalny.Name = "colFiskalny";
      this.colFiskalny.OptionsColumn.ReadOnly = true;
      this.colFiskalny.Visible = true;
      this.colFiskalny.VisibleIndex = 6;
      // 
      // colNazwaKontrahenta
      // 
      this.colNazwaKontrahenta.FieldName = "NazwaKontrahenta";
      this.colNazwaKontrahenta.Name = "colNazwaKontrahenta";
      this.colNazwaKontrahenta.OptionsColumn.AllowEdit = false;
      this.colNazwaKontrahenta.Visible = true;
      this.colNazwaKontrahenta.VisibleIndex = 1;
      // 
      // colNumer
      // 
      this.colNumer.FieldName = "Numer";
      this.colNumer.Name = "colNumer";
      this.colNumer.OptionsColumn.AllowEdit = false;
      this.colNumer.OptionsColumn.AllowFocus = false;
      this.colNumer.OptionsColumn.ReadOnly = true;
      this.colNumer.Visible = true;
      this.colNumer.VisibleIndex = 2;
      // 
      // colDataWystawienia
      // 
      this.colDataWystawienia.FieldName = "DataWystawienia";
      this.colDataWystawienia.Name = "colDataWystawienia";
      this.colDataWystawienia.OptionsColumn.AllowEdit = false;
      this.colDataWystawienia.OptionsColumn.AllowFocus = false;
      this.colDataWystawienia.OptionsColumn.ReadOnly = true;
      this.colDataWystawienia.Visible = true;
      this.colDataWystawienia.VisibleIndex = 3;
      // 
      // colWartoscNetto
      // 
      this.colWartoscNetto.FieldName = "WartoscNetto";
      this.colWartoscNetto.Name = "colWartoscNetto";
      this.colWartoscNetto.OptionsColumn.AllowEdit = false;
      this.colWartoscNetto.OptionsColumn.AllowFocus = false;
      this.colWartoscNetto.OptionsColumn.ReadOnly = true;
      this.colWartoscNetto.Visible = true;
      this.colWartoscNetto.VisibleIndex = 4;
      // 
      // colWartoscBrutto
      // 
      this.colWartoscBrutto.FieldName = "WartoscBrutto";
      this.colWartoscBrutto.Name = "colWartoscBrutto";
      this.colWartoscBrutto.OptionsColumn.AllowEdit = false;
      this.colWartoscBrutto.OptionsColumn.AllowFocus = false;
      this.colWartoscBrutto.OptionsColumn.ReadOnly = true;
      this.colWartoscBrutto.Visible = true;
      this.colWartoscBrutto.VisibleIndex = 5;
      // 
      // colZablokowanyPrzezUzytkownika
      // 
      this.colZablokowanyPrzezUzytkownika.FieldName = "ZablokowanyPrzezUzytkownika";
      this.colZablokowanyPrzezUzytkownika.Name = "colZablokowanyPrzezUzytkownika";
      this.colZablokowanyPrzezUzytkownika.OptionsColumn.AllowEdit = false;
      this.colZablokowanyPrzezUzytkownika.OptionsColumn.ReadOnly = true;
      this.colZablokowanyPrzezUzytkownika.Visible = true;
      this.colZablokowanyPrzezUzytkownika.VisibleIndex = 7;
      // 
      // colZablokowanyOd
      // 
      this.colZablokowanyOd.FieldName = "ZablokowanyOd";
      this.colZablokowanyOd.Name = "colZablokowanyOd";
      this.colZablokowanyOd.OptionsColumn.AllowEdit = false;
      this.colZablokowanyOd.OptionsColumn.ReadOnly = true;
      this.colZablokowanyOd.Visible = true;
      this.colZablokowanyOd.VisibleIndex = 8;
      // 
      // gridView2
      // 
      this.gridView2.GridControl = this.ParagonyGridControl;
      this.gridView2.Name = "gridView2";
      // 
      // hanPozycjaDokumentuHandlowegoBindingSource
      // 
      this.hanPozycjaDokumentuHandlowegoBindingSource.DataSource = typeof(SELTENIX.ERP.Mag.BO.hanPozycjaDokumentuHandlowego);
      // 
      // PozycjeParagonuGridControl
      // 
      this.PozycjeParagonuGridControl.DataSource = this.hanPozycjaDokumentuHandlowegoBindingSource;
      this.PozycjeParagonuGridControl.Location = new System.Drawing.Point(405, 81);
      this.PozycjeParagonuGridControl.MainView = this.gridView4;
      this.PozycjeParagonuGridControl.Name = "PozycjeParagonuGridControl";
      this.PozycjeParagonuGridControl.PermissionStatus = SELTENIX.Core.Controls.Controls.PermissionStatusEnum.Normal;
      this.PozycjeParagonuGridControl.Size = new System.Drawing.Size(300, 220);
      this.PozycjeParagonuGridControl.TabIndex = 2;
      this.PozycjeParagonuGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView4});
      // 
      // gridView4
      // 
      this.gridView4.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colNazwa1,
            this.colOpis,
            this.colCenaNetto,
            this.colCenaBrutto,
            this.colRabat,
            this.colIlosc,
            this.colJM});
      this.gridView4.GridControl = this.PozycjeParagonuGridControl;
      this.gridView4.Name = "gridView4";
      this.gridView4.OptionsBehavior.Editable = false;
      this.gridView4.OptionsDetail.EnableMasterViewMode = false;
      this.gridView4.OptionsView.ShowDetailButtons = false;
      this.gridView4.OptionsView.ShowGroupPanel = false;
      // 
      // colNazwa1
      // 
      this.colNazwa1.FieldName = "Nazwa";
      this.colNazwa1.Name = "colNazwa1";
      this.colNazwa1.Visible = true;
      this.colNazwa1.VisibleIndex = 0;
      // 
      // colOpis
      // 
      this.colOpis.FieldName = "Opis";
      this.colOpis.Name = "colOpis";
      this.colOpis.Visible = true;
      this.colOpis.VisibleIndex = 1;
      // 
      // colCenaNetto
      // 
      this.colCenaNetto.FieldName = "CenaNetto";
      this.colCenaNetto.Name = "colCenaNetto";
      this.colCenaNetto.Visible = true;
      this.colCenaNetto.VisibleIndex = 2;
      // 
      // colCenaBrutto
      // 
      this.colCenaBrutto.FieldName = "CenaBrutto";
      this.colCenaBrutto.Name = "colCenaBrutto";
      this.colCenaBrutto.Visible = true;
      this.colCenaBrutto.VisibleIndex = 3;
      // 
      // colRabat
      // 
      this.colRabat.FieldName = "Rabat";
      this.colRabat.Name = "colRabat";
      this.colRabat.Visible = true;
      this.colRabat.VisibleIndex = 4;
      // 
      // colIlosc
      // 
      this.colIlosc.Caption = "gridColumn1";
      this.colIlosc.FieldName = "Ilosc";
      this.colIlosc.Name = "colIlosc";
      this.colIlosc.Visible = true;
      this.colIlosc.VisibleIndex = 5;
      // 
      // colJM
      // 
      this.colJM.Caption = "gridColumn1";
      this.colJM.FieldName = "NazwaJednostkiMiary";
      this.colJM.Name = "colJM";
      this.colJM.Visible = true;
      this.colJM.VisibleIndex = 6;
      // 
      // dateEditOd
      // 
      this.dateEditOd.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "DataOd", true));
      this.dateEditOd.EditValue = null;
      this.dateEditOd.Location = new System.Drawing.Point(113, 4);
      this.dateEditOd.Name = "dateEditOd";
      this.dateEditOd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.dateEditOd.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
      this.dateEditOd.Size = new System.Drawing.Size(100, 20);
      this.dateEditOd.TabIndex = 3;
      // 
      // dateEditDo
      // 
      this.dateEditDo.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "DataDo", true));
      this.dateEditDo.EditValue = null;
      this.dateEditDo.Location = new System.Drawing.Point(252, 3);
      this.dateEditDo.Name = "dateEditDo";
      this.dateEditDo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.dateEditDo.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
      this.dateEditDo.Size = new System.Drawing.Size(100, 20);
      this.dateEditDo.TabIndex = 4;
      // 
      // WybierzParagonyDoFakturyControl
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.dateEditDo);
      this.Controls.Add(this.dateEditOd);
      this.Controls.Add(this.PozycjeParagonuGridControl);
      this.Controls.Add(this.ParagonyGridControl);
      this.Name = "WybierzParagonyDoFakturyControl";
      this.Size = new System.Drawing.Size(1297, 554);
      ((System.ComponentModel.ISupportInitialize)(this.BindingSource)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.ParagonyGridControl)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.dokumentyBindingSource)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.hanPozycjaDokumentuHandlowegoBindingSource)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.PozycjeParagonuGridControl)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.gridView4)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.dateEditOd.Properties.VistaTimeProperties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.dateEditOd.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.dateEditDo.Properties.VistaTimeProperties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.dateEditDo.Properties)).EndInit();
      this.ResumeLayout(false);

    }

    private System.ComponentModel.IContainer components = null;

    public BindingSource BindingSource;
    private GinaGridControl ParagonyGridControl;
    private GinaGridView gridView1;
    private GridColumn colZaznaczony;
    private RepositoryItemCheckEdit repositoryItemCheckEdit1;
    private GridColumn colNumer;
    private GridColumn colDataWystawienia;
    private GinaGridView gridView2;
    private BindingSource dokumentyBindingSource;
    private GridColumn colWartoscNetto;
    private GridColumn colWartoscBrutto;
    private BindingSource hanPozycjaDokumentuHandlowegoBindingSource;
    private GinaGridControl PozycjeParagonuGridControl;
    private GinaGridView gridView4;
    private GridColumn colNazwa1;
    private GridColumn colOpis;
    private GridColumn colCenaNetto;
    private GridColumn colCenaBrutto;
    private GridColumn colRabat;
    private GridColumn colFiskalny;
    private GridColumn colNazwaKontrahenta;
    private GridColumn colIlosc;
    private GridColumn colJM;
    private GridColumn colZablokowanyPrzezUzytkownika;
    private GridColumn colZablokowanyOd;
    private DateEdit dateEditOd;
    private DateEdit dateEditDo;
    #endregion

    private WybierzParagonyDoFakturyPresenter _presenter;

    public WybierzParagonyDoFakturyControl()
    {
      this.InitializeComponent();

      _presenter = new WybierzParagonyDoFakturyPresenter(this);
      InitFormats();
      BooleanColumnEditHelper.HookColumn(colZaznaczony, 16, (column, ob) =>
            {
              var _grid = (ParagonyPowiazaneZFaktura)BindingSource.DataSource;
              this._presenter.ChangeZaznaczony(_grid, ob);
            }
      );
      FormattingHelper.ApplyFormat(null, "n3", colIlosc);

    }

    private void InitFormats()
    {
      FormattingHelper.ApplyFormat(null, "n2", colCenaNetto, colCenaBrutto, colRabat, colWartoscBrutto, colWartoscBrutto, colWartoscNetto, colWartoscNetto);
    }

    #region ITransferrebleView Members
    public System.Collections.Generic.IList<Control> TransferrableControls
    {
      get { return null; }
    }
    #endregion

    #region IView Members
    public IPresenter IPresenter
    {
      get { return _presenter; }
    }
    #endregion

    private void repositoryItemCheckEdit1_EditValueChanging(object sender, ChangingEventArgs e)
    {
      repositoryItemCheckEdit1.ReadOnly = true;
      var oc = repositoryItemCheckEdit1.Appearance.BackColor;
      repositoryItemCheckEdit1.Appearance.BackColor = System.Drawing.Color.Silver;
      var par = (ParagonyPowiazaneZFaktura.Paragon)gridView1.GetFocusedRow();
      ParagonyPowiazaneZFaktura wrap = (ParagonyPowiazaneZFaktura)BindingSource.DataSource;
      wrap.AktualizujPozycje(par, (bool)e.NewValue, delegate(object o, AsyncArgs e1)
      {
        repositoryItemCheckEdit1.Appearance.BackColor = oc;
        repositoryItemCheckEdit1.ReadOnly = false;
      });
    }

    internal void SetCheckBoxEditabe(bool p)
    {
      repositoryItemCheckEdit1.ReadOnly = !p;
    }

    internal long GetCurrentId()
    {
      var v = gridView1.GetFocusedRow() as ParagonyPowiazaneZFaktura.Paragon;
      if (v != null)
        return v.IdDokumentu;
      return 0;
    }

    private void gridView1_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
    {
      var dok = (ParagonyPowiazaneZFaktura.Paragon)gridView1.GetFocusedRow();
      if (dok == null)
        return;
      if (dok.PozycjeDokumentuHandlowego != null)
      {
        dok.PozycjeDokumentuHandlowego.AllowRemove = false;
        this.hanPozycjaDokumentuHandlowegoBindingSource.DataSource = dok.PozycjeDokumentuHandlowego;
      }
      else
      {
        hanPozycjaDokumentuHandlowegos.hanDokumentHandlowyCriteria criteria = new hanPozycjaDokumentuHandlowegos.hanDokumentHandlowyCriteria(dok.IdDokumentu);
        hanPozycjaDokumentuHandlowegos.BeginGet(criteria, delegate(object o1, Csla.DataPortalResult<hanPozycjaDokumentuHandlowegos> e1)
        {
          SELTENIX.ERP.Mag.Client.Cops.Ui.UnFreeze();
          if (e1.Error != null)
          {
            e1.Process();
          }
          else
          {
            dok.PozycjeDokumentuHandlowego = e1.Object;
            dok.PozycjeDokumentuHandlowego.AllowRemove = false;
            hanPozycjaDokumentuHandlowegoBindingSource.DataSource = dok.PozycjeDokumentuHandlowego;
          }
        });
        SELTENIX.ERP.Mag.Client.Cops.Ui.Freeze(lkTrwaPobieraniePozycjiDokumentu);
      }
    }

    public static LocalizationKey lkTrwaPobieraniePozycjiDokumentu = new LocalizationKey("SELTENIX.ERP.Mag")
    {
      PurposeEnum = LocalizationPurposeEnum.Programista,
      Key = "TrwaPobieraniePozycjiDokumentu",
      PL = "Trwa pobieranie pozycji dokumentu."
    };

    private void gridView1_RowStyle(object sender, RowStyleEventArgs e)
    {
      if (e.RowHandle < 0)
        return;
      var dok = (ParagonyPowiazaneZFaktura.Paragon)gridView1.GetRow(e.RowHandle);
      if (dok == null)
        return;
      if (!dok.CzyEdytowana)
        e.Appearance.BackColor = System.Drawing.Color.Silver;
    }

    private void gridView1_ShowingEditor(object sender, System.ComponentModel.CancelEventArgs e)
    {
      var dok = (ParagonyPowiazaneZFaktura.Paragon)gridView1.GetFocusedRow();
      if (dok == null)
        return;
      if (gridView1.FocusedColumn.FieldName.Equals("Zaznaczony"))
      {
        if (!dok.CzyEdytowana)
        {
          e.Cancel = true;
        }
      }
    }

    private void gridView1_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
    {
      if (e.Info.IsRowIndicator && IsRowMarked(e.RowHandle))
      {
        e.Painter.DrawObject(e.Info);
        e.Handled = true;
        e.Graphics.FillEllipse(System.Drawing.Brushes.Red, new System.Drawing.Rectangle(e.Bounds.Left + 2, e.Bounds.Top + 2, 3, 3));
        e.Graphics.DrawEllipse(System.Drawing.Pens.DarkRed, new System.Drawing.Rectangle(e.Bounds.Left + 2, e.Bounds.Top + 2, 3, 3));
      }
    }

    private bool IsRowMarked(int p)
    {
      var dok = gridView1.GetRow(p) as ParagonyPowiazaneZFaktura.Paragon;
      if (dok == null)
        return false;
      else
        return !dok.CzyEdytowana;
    }

    DevExpress.Utils.ToolTipController pozycjeToolTipController = new DevExpress.Utils.ToolTipController();

    HotTrack ht = null;

    private void InitPozToolLatency()
    {
      if (ht == null)
      {
        ht = new HotTrack();
        ht.CanHotTrack = delegate(GridHitInfo hi2)
        {
          if (hi2.HitTest == GridHitTest.RowCell && IsRowMarked(hi2.RowHandle))
          {
            HintSettings v = GetMarkedHint(hi2.RowHandle);
            if (v != null)
            {
              DevExpress.Utils.SuperToolTip p = SuperTipHelper.MakeSuperToolTip(v);
              pozycjeToolTipController.ShowHint(new DevExpress.Utils.ToolTipControllerShowEventArgs() { SuperTip = p }, Cursor.Position);
              return true;
            }
          }
          else
          {
            pozycjeToolTipController.HideHint();
          }
          return false;
        };
        ht.KillHotTrack = delegate()
        {
          this.pozycjeToolTipController.SetToolTip(this.ParagonyGridControl, null);
          pozycjeToolTipController.HideHint();
        };
        ht.InitHotTrack(ParagonyGridControl, gridView1);
      }
    }

    private HintSettings GetMarkedHint(int p)
    {
      var dok = gridView1.GetRow(p) as ParagonyPowiazaneZFaktura.Paragon;
      if (dok == null)
        return null;
      else
      {
        string _text = "";
        if (!dok.CzyEdytowana)
        {
          if (_text != "")
            _text += "\r\n";
          _text += lkDokumentZablokowany.Localize();
        }
        return new HintSettings() { HeaderText = hanDokumentHandlowyEditorControl.lkInfo.Localize(), ContentText = _text };
      }
    }

    private void gridView1_MouseMove(object sender, MouseEventArgs e)
    {
      InitPozToolLatency();
    }

    internal DateTime GetOdDate()
    {
      return dateEditOd.DateTime;
    }

    internal DateTime GetDoDate()
    {
      return dateEditDo.DateTime;
    }

    public static LocalizationKey lkDokumentZablokowany = new LocalizationKey("SELTENIX.ERP.Mag")
    {
      PurposeEnum = LocalizationPurposeEnum.Programista,
      Key = "DokumentZablokowany",
      PL = "Dokument zablokowany"
    };
  }
}
