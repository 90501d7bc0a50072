/*
 * Shows permission settings in three grids: data sets and actions each get an allow and a deny
 * switch, and object properties get read and write deny switches. The constructor builds the
 * controls, creates the presenter, draws every switch from a three-image list and makes each
 * switch column flip its bound value on click. Init fills the data set grid for one context and
 * later selects the row for a given data set, while InitWlasciwosci and InitAkcje fill the other
 * two grids. RefreshData redraws all three grids after the bound objects change.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Controls;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Uprawnienia.BO;
using DevExpress.XtraEditors;
using SELTENIX.Core.Client.Helpers;

using SELTENIX.Core.Controls.Helpers;
using SELTENIX.ERP.Uprawnienia.Client.Editors.Helpers;

namespace SELTENIX.ERP.Uprawnienia.Client.Views
{
  [FormControl(
    Name = "UprawnieniaKontekstuWarunkowe",
    Description = "FormDescription",
    Presenter = typeof(UprawnieniaKontekstuWarunkowePresenter),
    InputElements = "InputFormElements")]
  public class UprawnieniaKontekstuWarunkoweControl : UserControl, ITransferrableView, IView
  {
    /// <summary>
    /// Created in the constructor with this control as its view and exposed through IPresenter.
    /// </summary>
    private UprawnieniaKontekstuWarunkowePresenter _presenter;
    /// <summary>
    /// Backing field for ZestawyDanych; it stays null until that property is first read.
    /// </summary>
    private ICurrencyProvider<ZestawDanychZUprawnieniami> _ZestawyDanych;
    /// <summary>
    /// Holds three deny icons at indexes 0, 1 and 2 (false, true, null); the data set, action and
    /// both property deny editors all share this one list.
    /// </summary>
    private ImageList zabronionoImages;
    private ImageList zezwolonoImages;

    /// <summary>
    /// Given the type UprawnieniaKontekstuWarunkoweDataClass as its DataSource in
    /// InitializeComponent; no other code here reads or fills it.
    /// </summary>
    public System.Windows.Forms.BindingSource BindingSource;
    private SELTENIX.Core.Controls.Controls.GinaGridControl gridControlZestawyDanych;
    private SELTENIX.Core.Controls.Controls.GinaGridView gridViewZestawyDanych;
    private DevExpress.XtraGrid.Columns.GridColumn colNazwa;
    /// <summary>
    /// Feeds the data set grid; Init replaces its DataSource with the list built for the context.
    /// </summary>
    private System.Windows.Forms.BindingSource bindowalnyEdytorUprawnien_ZestawDanychZUpprawnieniamiBindingSource;
    /// <summary>
    /// Feeds the properties grid; InitWlasciwosci replaces its DataSource.
    /// </summary>
    private System.Windows.Forms.BindingSource bindowalnyEdytorUprawnien_WlasciwoscZUpprawnieniamiBindingSource;
    private SELTENIX.Core.Controls.Controls.GinaGridControl WlasciwosciGridControl;
    private SELTENIX.Core.Controls.Controls.GinaGridView gridView3;
    private DevExpress.XtraGrid.Columns.GridColumn colNazwaWlasciwosci;
    private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemDisabled3;
    private DevExpress.XtraGrid.Columns.GridColumn colZabronionoWriteWlasciwosci;
    private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemDisabled4;
    private SELTENIX.Core.Controls.Controls.GinaGridControl akcjeZUprawnieniamiGridControl;
    private SELTENIX.Core.Controls.Controls.GinaGridView gridView2;
    private DevExpress.XtraGrid.Columns.GridColumn colNazwa1;
    private DevExpress.XtraGrid.Columns.GridColumn colZezwolono1;
    private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemZezwolonoAkcja;
    private DevExpress.XtraGrid.Columns.GridColumn colZabroniono1;
    private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemZabronionoAkcja;
    /// <summary>
    /// Feeds the actions grid; InitAkcje replaces its DataSource.
    /// </summary>
    private System.Windows.Forms.BindingSource akcjeZUprawnieniamiBindingSource;
    private DevExpress.XtraGrid.Columns.GridColumn colZabronionoReadWlasciwosci;
    private DevExpress.XtraGrid.Columns.GridColumn colZezwolono;
    private DevExpress.XtraGrid.Columns.GridColumn colZabroniono;
    private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEditZezwolono;
    private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEditZabroniono;
    /// <summary>
    /// Created in InitializeComponent; it owns the four binding sources, which Dispose releases
    /// through it.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    public UprawnieniaKontekstuWarunkoweControl()
    {
      InitializeComponent();
      // Created only after InitializeComponent, so the presenter gets a view whose grids and
      // binding sources already exist.
      _presenter = new UprawnieniaKontekstuWarunkowePresenter(this);

      // Icon size is scaled once and shared by both image lists and every hooked column, so icons
      // and click areas stay the same size.
      var sz = UiHelper.ScaleImage(16);
      zabronionoImages = new ImageList();
      zabronionoImages.ImageSize = new Size(sz, sz);
      zabronionoImages.ColorDepth = ColorDepth.Depth32Bit;
      // The order of these Add calls sets indexes 0, 1 and 2, which ApplyImagesToRI maps to false,
      // true and null.
      zabronionoImages.Images.Add(Cops.Ui.GetSizedImage("zabronionobrak", sz));
      zabronionoImages.Images.Add(Cops.Ui.GetSizedImage("zabroniono", sz));
      zabronionoImages.Images.Add(Cops.Ui.GetSizedImage("zabronionop", sz));
      
      zezwolonoImages = new ImageList();
      zezwolonoImages.ColorDepth = ColorDepth.Depth32Bit;
      zezwolonoImages.ImageSize = new Size(sz, sz);
      zezwolonoImages.Images.Add(Cops.Ui.GetSizedImage("zezwolonobrak", sz));
      zezwolonoImages.Images.Add(Cops.Ui.GetSizedImage("zezwolono", sz));
      zezwolonoImages.Images.Add(Cops.Ui.GetSizedImage("zezwolonop", sz));

      ApplyImagesToRI(repositoryItemCheckEditZezwolono, zezwolonoImages);
      ApplyImagesToRI(repositoryItemCheckEditZabroniono, zabronionoImages);

      // The toggle treats null as false, so an unset switch becomes true on the first click and
      // then alternates true/false; a click never returns a switch to null.
      BooleanColumnEditHelper.HookColumn(colZabroniono, sz,
        (c, ob) =>
        {
          // The row object must be a ZestawDanychZUprawnieniami, or the cast throws. For example,
          // a row holding null reads as false, so it becomes true; the next click sets false, then
          // true again.
          var zd = (ZestawDanychZUprawnieniami)ob;
          zd.Zabroniono = !(zd.Zabroniono ?? false);
        });

      BooleanColumnEditHelper.HookColumn(colZezwolono, sz,
        (c, ob) =>
        {
          var zd = (ZestawDanychZUprawnieniami)ob;
          zd.Zezwolono = !(zd.Zezwolono ?? false);
        });

      // Both property columns are deny switches, so they share the zabroniono image list; the
      // action columns get one list each, like the data set columns.
      ApplyImagesToRI(repositoryItemDisabled3, zabronionoImages);
      ApplyImagesToRI(repositoryItemDisabled4, zabronionoImages);
      ApplyImagesToRI(repositoryItemZezwolonoAkcja, zezwolonoImages);
      ApplyImagesToRI(repositoryItemZabronionoAkcja, zabronionoImages);

      BooleanColumnEditHelper.HookColumn(colZabronionoReadWlasciwosci, sz,
        (c, ob) =>
        {
          // The properties grid has no allow column, so clicks only flip ZabronionoRead and
          // ZabronionoWrite.
          var zd = (WlasciwoscZUprawnieniami)ob;
          zd.ZabronionoRead = !(zd.ZabronionoRead ?? false);
        });

      BooleanColumnEditHelper.HookColumn(colZabronionoWriteWlasciwosci, sz,
        (c, ob) =>
        {
          var zd = (WlasciwoscZUprawnieniami)ob;
          zd.ZabronionoWrite = !(zd.ZabronionoWrite ?? false);
        });

      BooleanColumnEditHelper.HookColumn(colZezwolono1, sz,
        (c, ob) =>
        {
          // Action rows keep allow and deny as separate values; flipping one leaves the other as
          // it was.
          var ak = (AkcjaZUprawnieniami)ob;
          ak.Zezwolono = !(ak.Zezwolono ?? false);
        });

      BooleanColumnEditHelper.HookColumn(colZabroniono1, sz,
        (c, ob) =>
        {
          var ak = (AkcjaZUprawnieniami)ob;
          ak.Zabroniono = !(ak.Zabroniono ?? false);
        });
    }

    public ICurrencyProvider<ZestawDanychZUprawnieniami> ZestawyDanych
    {
      get
      {
        // Built lazily on first use, after InitializeComponent has created the grid view it wraps.
        if (_ZestawyDanych == null)
        {
          // The helper wraps gridViewZestawyDanych; Init uses its SetCurrent to move the focused
          // row.
          _ZestawyDanych = new CurrentChildGridHelper<ZestawDanychZUprawnieniami>(gridViewZestawyDanych);
        }
        return _ZestawyDanych;
      }
    }

    private void checkGridView1Click(object sender, EventArgs e)
    {
      // The first delayed call lets the click finish before the editor closes, and the nested one
      // reopens it afterwards, so the grid reads the new value before showing the editor again.
      Sync.SynchronizeDelayed(0, () =>
      {
        gridViewZestawyDanych.CloseEditor();
        Sync.SynchronizeDelayed(0, () =>
        {
          gridViewZestawyDanych.ShowEditor();
        });
      });
    }

    private void ApplyImagesToRI(DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit ri, ImageList il)
    {
      ri.Images = il;
      // Index order matches the order images were added: 0 is the "brak" image for false, 1 the
      // plain image for true, 2 the "p" image for the grayed (null) state. Reordering the
      // Images.Add calls shifts every icon.
      ri.ImageIndexChecked = 1;
      ri.ImageIndexUnchecked = 0;
      ri.ImageIndexGrayed = 2;
      ri.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
    }

    #region TRANSFERRABLEVIEW

    public IList<Control> TransferrableControls
    {
      get 
      { 
        // No controls are offered for transfer to another view.
        return null; 
      }
    }

    /// <summary>
    /// Returns the presenter made in the constructor, so it is not null once the control exists.
    /// </summary>
    public Core.Client.Interfaces.IPresenter IPresenter
    {
      get { return _presenter; }
    }

    #endregion TRANSFERRABLEVIEW

    /// <summary>
    /// Asks beu for the data sets of kzu.kontekst, binds them and marks zd as current. For example,
    /// with three sets where the second wraps zd, the second row becomes current about 200 ms
    /// later. If beu or kzu is null, the call throws before anything is bound.
    /// </summary>
    internal void Init(BindowalnyEdytorUprawnien beu, KontekstZUprawnieniami kzu, uprZestawDanych zd)
    {
      var zakresy = beu.GetZakresyDanychDlaKontekstu(kzu.kontekst);

      // The list is materialised once so that the binding source and the search below work on the
      // same objects, and the chosen row is one of the bound items.
      var zakrlst = zakresy.ToList();
      bindowalnyEdytorUprawnien_ZestawDanychZUpprawnieniamiBindingSource.DataSource = zakrlst;

      // When zd is null, or no listed item matches it by reference, the current row is left as the
      // grid chooses.
      if (zd != null)
      {
        foreach (var zakr in zakrlst)
        {
          if (zakr.zestawDanych == zd)
          {
            // The current row is set after a 200 ms delay, once the grid has taken in the new
            // DataSource; setting it at once could hit a grid that has not built its rows yet.
            Sync.SynchronizeDelayed(200, () =>
            {
              ZestawyDanych.SetCurrent(zakr);
            });
            // Only the first match is selected; later duplicates are ignored.
            break;
          }
        }
      }
    }

    internal void InitWlasciwosci(IEnumerable<WlasciwoscZUprawnieniami> wlasciwosci)
    {
      // Null clears the grid; any other sequence is bound as given, without copying.
      if (wlasciwosci == null)
      {
        bindowalnyEdytorUprawnien_WlasciwoscZUpprawnieniamiBindingSource.DataSource = null;
      }
      else
      {
        bindowalnyEdytorUprawnien_WlasciwoscZUpprawnieniamiBindingSource.DataSource = wlasciwosci;
      }
    }

    /// <summary>
    /// Unlike InitWlasciwosci, which binds the sequence as given, this binds a copied list, so
    /// later changes to the source sequence do not reach the grid.
    /// </summary>
    internal void InitAkcje(IEnumerable<AkcjaZUprawnieniami> akcje)
    {
      if (akcje == null)
      {
        akcjeZUprawnieniamiBindingSource.DataSource = null;
      }
      else
      {
        // Copied into a list so the grid binds to a fixed collection rather than re-running the
        // enumerable.
        var l = akcje.ToList();
        akcjeZUprawnieniamiBindingSource.DataSource = l;
      }
    }

    /// <summary>
    /// Refreshes all three grids so edits made through the bound objects become visible.
    /// </summary>
    internal void RefreshData()
    {
      // Only the views redraw; the binding sources keep their data, so values changed on the bound
      // objects, such as by the toggle handlers, show without rebinding.
      gridViewZestawyDanych.RefreshData();
      gridView2.RefreshData();
      gridView3.RefreshData();
    }

    /// <summary>
    /// The components container releases the binding sources, and base.Dispose releases the child
    /// grid controls.
    /// </summary>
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
    /// Builds three grids. Each has one view with a read-only Nazwa column sorted by SortNazwa and
    /// two check columns whose editors the constructor fills with images afterwards. The
    /// BeginInit/EndInit pairs and SuspendLayout/ResumeLayout keep the components from applying
    /// settings until all of them are set.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      this.BindingSource = new System.Windows.Forms.BindingSource(this.components);
      this.gridControlZestawyDanych = new SELTENIX.Core.Controls.Controls.GinaGridControl();
      this.bindowalnyEdytorUprawnien_ZestawDanychZUpprawnieniamiBindingSource = new System.Windows.Forms.BindingSource(this.components);
      this.gridViewZestawyDanych = new SELTENIX.Core.Controls.Controls.GinaGridView();
      this.colNazwa = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colZezwolono = new DevExpress.XtraGrid.Columns.GridColumn();
      this.repositoryItemCheckEditZezwolono = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
      this.colZabroniono = new DevExpress.XtraGrid.Columns.GridColumn();
      this.repositoryItemCheckEditZabroniono = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
      this.bindowalnyEdytorUprawnien_WlasciwoscZUpprawnieniamiBindingSource = new System.Windows.Forms.BindingSource(this.components);
      this.WlasciwosciGridControl = new SELTENIX.Core.Controls.Controls.GinaGridControl();
      this.gridView3 = new SELTENIX.Core.Controls.Controls.GinaGridView();
      this.colNazwaWlasciwosci = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colZabronionoReadWlasciwosci = new DevExpress.XtraGrid.Columns.GridColumn();
      this.repositoryItemDisabled3 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
      this.colZabronionoWriteWlasciwosci = new DevExpress.XtraGrid.Columns.GridColumn();
      this.repositoryItemDisabled4 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
      this.akcjeZUprawnieniamiGridControl = new SELTENIX.Core.Controls.Controls.GinaGridControl();
      this.akcjeZUprawnieniamiBindingSource = new System.Windows.Forms.BindingSource(this.components);
      this.gridView2 = new SELTENIX.Core.Controls.Controls.GinaGridView();
      this.colNazwa1 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colZezwolono1 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.repositoryItemZezwolonoAkcja = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
      this.colZabroniono1 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.repositoryItemZabronionoAkcja = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
      ((System.ComponentModel.ISupportInitialize)(this.BindingSource)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.gridControlZestawyDanych)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.bindowalnyEdytorUprawnien_ZestawDanychZUpprawnieniamiBindingSource)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.gridViewZestawyDanych)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEditZezwolono)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEditZabroniono)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.bindowalnyEdytorUprawnien_WlasciwoscZUpprawnieniamiBindingSource)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.WlasciwosciGridControl)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.gridView3)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDisabled3)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDisabled4)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.akcjeZUprawnieniamiGridControl)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.akcjeZUprawnieniamiBindingSource)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemZezwolonoAkcja)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemZabronionoAkcja)).BeginInit();
      this.SuspendLayout();
      // 
      // BindingSource
      // 
      this.BindingSource.DataSource = typeof(UprawnieniaKontekstuWarunkoweDataClass);
      // 
      // gridControlZestawyDanych
      // 
      this.gridControlZestawyDanych.DataSource = this.bindowalnyEdytorUprawnien_ZestawDanychZUpprawnieniamiBindingSource;
      this.gridControlZestawyDanych.Location = new System.Drawing.Point(48, 35);
      this.gridControlZestawyDanych.MainView = this.gridViewZestawyDanych;
      this.gridControlZestawyDanych.Name = "gridControlZestawyDanych";
      this.gridControlZestawyDanych.PermissionStatus = SELTENIX.Core.Controls.Controls.PermissionStatusEnum.None;
      this.gridControlZestawyDanych.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEditZezwolono,
            this.repositoryItemCheckEditZabroniono});
      this.gridControlZestawyDanych.Size = new System.Drawing.Size(504, 220);
      this.gridControlZestawyDanych.TabIndex = 3;
      this.gridControlZestawyDanych.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewZestawyDanych});
      // 
      // bindowalnyEdytorUprawnien_ZestawDanychZUpprawnieniamiBindingSource
      // 
      this.bindowalnyEdytorUprawnien_ZestawDanychZUpprawnieniamiBindingSource.DataSource = typeof(ZestawDanychZUprawnieniami);
      // 
      // gridViewZestawyDanych
      // 
      this.gridViewZestawyDanych.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colNazwa,
            this.colZezwolono,
            this.colZabroniono});
      this.gridViewZestawyDanych.GridControl = this.gridControlZestawyDanych;
      this.gridViewZestawyDanych.Name = "gridViewZestawyDanych";
      this.gridViewZestawyDanych.OptionsDetail.EnableMasterViewMode = false;
      this.gridViewZestawyDanych.OptionsView.ShowDetailButtons = false;
      this.gridViewZestawyDanych.OptionsView.ShowGroupPanel = false;
      // 
      // colNazwa
      // 
      this.colNazwa.FieldName = "Nazwa";
      this.colNazwa.FieldNameSortGroup = "SortNazwa";
      this.colNazwa.Name = "colNazwa";
      this.colNazwa.OptionsColumn.AllowEdit = false;
      this.colNazwa.OptionsColumn.ReadOnly = true;
      this.colNazwa.Visible = true;
      this.colNazwa.VisibleIndex = 0;
      this.colNazwa.Width = 287;
      // 
      // colZezwolono
      // 
      this.colZezwolono.ColumnEdit = this.repositoryItemCheckEditZezwolono;
      this.colZezwolono.FieldName = "Zezwolono";
      this.colZezwolono.Name = "colZezwolono";
      this.colZezwolono.Visible = true;
      this.colZezwolono.VisibleIndex = 1;
      // 
      // repositoryItemCheckEditZezwolono
      // 
      this.repositoryItemCheckEditZezwolono.AutoHeight = false;
      this.repositoryItemCheckEditZezwolono.Name = "repositoryItemCheckEditZezwolono";
      // 
      // colZabroniono
      // 
      this.colZabroniono.ColumnEdit = this.repositoryItemCheckEditZabroniono;
      this.colZabroniono.FieldName = "Zabroniono";
      this.colZabroniono.Name = "colZabroniono";
      this.colZabroniono.Visible = true;
      this.colZabroniono.VisibleIndex = 2;
      // 
      // repositoryItemCheckEditZabroniono
      // 
      this.repositoryItemCheckEditZabroniono.AutoHeight = false;
      this.repositoryItemCheckEditZabroniono.Name = "repositoryItemCheckEditZabroniono";
      // 
      // bindowalnyEdytorUprawnien_WlasciwoscZUpprawnieniamiBindingSource
      // 
      this.bindowalnyEdytorUprawnien_WlasciwoscZUpprawnieniamiBindingSource.DataMember = "WlasciwosciZUprawnieniami";
      // 
      // WlasciwosciGridControl
      // 
      this.WlasciwosciGridControl.DataSource = this.bindowalnyEdytorUprawnien_WlasciwoscZUpprawnieniamiBindingSource;
      this.WlasciwosciGridControl.Location = new System.Drawing.Point(579, 212);
      this.WlasciwosciGridControl.MainView = this.gridView3;
      this.WlasciwosciGridControl.Name = "WlasciwosciGridControl";
      this.WlasciwosciGridControl.PermissionStatus = SELTENIX.Core.Controls.Controls.PermissionStatusEnum.None;
      this.WlasciwosciGridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemDisabled3,
            this.repositoryItemDisabled4});
      this.WlasciwosciGridControl.Size = new System.Drawing.Size(399, 197);
      this.WlasciwosciGridControl.TabIndex = 4;
      this.WlasciwosciGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView3});
      // 
      // gridView3
      // 
      this.gridView3.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colNazwaWlasciwosci,
            this.colZabronionoReadWlasciwosci,
            this.colZabronionoWriteWlasciwosci});
      this.gridView3.GridControl = this.WlasciwosciGridControl;
      this.gridView3.Name = "gridView3";
      this.gridView3.OptionsDetail.EnableMasterViewMode = false;
      this.gridView3.OptionsView.ShowDetailButtons = false;
      this.gridView3.OptionsView.ShowGroupPanel = false;
      // 
      // colNazwaWlasciwosci
      // 
      this.colNazwaWlasciwosci.FieldName = "Nazwa";
      this.colNazwaWlasciwosci.FieldNameSortGroup = "SortNazwa";
      this.colNazwaWlasciwosci.Name = "colNazwaWlasciwosci";
      this.colNazwaWlasciwosci.OptionsColumn.AllowEdit = false;
      this.colNazwaWlasciwosci.OptionsColumn.ReadOnly = true;
      this.colNazwaWlasciwosci.Visible = true;
      this.colNazwaWlasciwosci.VisibleIndex = 0;
      this.colNazwaWlasciwosci.Width = 287;
      // 
      // colZabronionoReadWlasciwosci
      // 
      this.colZabronionoReadWlasciwosci.ColumnEdit = this.repositoryItemDisabled3;
      this.colZabronionoReadWlasciwosci.FieldName = "ZabronionoRead";
      this.colZabronionoReadWlasciwosci.Name = "colZabronionoReadWlasciwosci";
      this.colZabronionoReadWlasciwosci.Visible = true;
      this.colZabronionoReadWlasciwosci.VisibleIndex = 1;
      this.colZabronionoReadWlasciwosci.Width = 98;
      // 
      // repositoryItemDisabled3
      // 
      this.repositoryItemDisabled3.AutoHeight = false;
      this.repositoryItemDisabled3.Name = "repositoryItemDisabled3";
      // 
      // colZabronionoWriteWlasciwosci
      // 
      this.colZabronionoWriteWlasciwosci.ColumnEdit = this.repositoryItemDisabled4;
      this.colZabronionoWriteWlasciwosci.FieldName = "ZabronionoWrite";
      this.colZabronionoWriteWlasciwosci.Name = "colZabronionoWriteWlasciwosci";
      this.colZabronionoWriteWlasciwosci.Visible = true;
      this.colZabronionoWriteWlasciwosci.VisibleIndex = 2;
      this.colZabronionoWriteWlasciwosci.Width = 98;
      // 
      // repositoryItemDisabled4
      // 
      this.repositoryItemDisabled4.AutoHeight = false;
      this.repositoryItemDisabled4.Name = "repositoryItemDisabled4";
      // 
      // akcjeZUprawnieniamiGridControl
      // 
      this.akcjeZUprawnieniamiGridControl.DataSource = this.akcjeZUprawnieniamiBindingSource;
      this.akcjeZUprawnieniamiGridControl.Location = new System.Drawing.Point(579, 18);
      this.akcjeZUprawnieniamiGridControl.MainView = this.gridView2;
      this.akcjeZUprawnieniamiGridControl.Name = "akcjeZUprawnieniamiGridControl";
      this.akcjeZUprawnieniamiGridControl.PermissionStatus = SELTENIX.Core.Controls.Controls.PermissionStatusEnum.None;
      this.akcjeZUprawnieniamiGridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemZezwolonoAkcja,
            this.repositoryItemZabronionoAkcja});
      this.akcjeZUprawnieniamiGridControl.Size = new System.Drawing.Size(399, 172);
      this.akcjeZUprawnieniamiGridControl.TabIndex = 5;
      this.akcjeZUprawnieniamiGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView2});
      // 
      // akcjeZUprawnieniamiBindingSource
      // 
      this.akcjeZUprawnieniamiBindingSource.DataMember = "AkcjeZUprawnieniami";
      // 
      // gridView2
      // 
      this.gridView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colNazwa1,
            this.colZezwolono1,
            this.colZabroniono1});
      this.gridView2.GridControl = this.akcjeZUprawnieniamiGridControl;
      this.gridView2.Name = "gridView2";
      this.gridView2.OptionsDetail.EnableMasterViewMode = false;
      this.gridView2.OptionsView.ShowDetailButtons = false;
      this.gridView2.OptionsView.ShowGroupPanel = false;
      // 
      // colNazwa1
      // 
      this.colNazwa1.FieldName = "Nazwa";
      this.colNazwa1.FieldNameSortGroup = "SortNazwa";
      this.colNazwa1.Name = "colNazwa1";
      this.colNazwa1.OptionsColumn.AllowEdit = false;
      this.colNazwa1.OptionsColumn.ReadOnly = true;
      this.colNazwa1.Visible = true;
      this.colNazwa1.VisibleIndex = 0;
      this.colNazwa1.Width = 155;
      // 
      // colZezwolono1
      // 
      this.colZezwolono1.ColumnEdit = this.repositoryItemZezwolonoAkcja;
      this.colZezwolono1.FieldName = "Zezwolono";
      this.colZezwolono1.Name = "colZezwolono1";
      this.colZezwolono1.Visible = true;
      this.colZezwolono1.VisibleIndex = 1;
      this.colZezwolono1.Width = 62;
      // 
      // repositoryItemZezwolonoAkcja
      // 
      this.repositoryItemZezwolonoAkcja.AutoHeight = false;
      this.repositoryItemZezwolonoAkcja.Name = "repositoryItemZezwolonoAkcja";
      // 
      // colZabroniono1
      // 
      this.colZabroniono1.ColumnEdit = this.repositoryItemZabronionoAkcja;
      this.colZabroniono1.FieldName = "Zabroniono";
      this.colZabroniono1.Name = "colZabroniono1";
      this.colZabroniono1.Visible = true;
      this.colZabroniono1.VisibleIndex = 2;
      this.colZabroniono1.Width = 62;
      // 
      // repositoryItemZabronionoAkcja
      // 
      this.repositoryItemZabronionoAkcja.AutoHeight = false;
      this.repositoryItemZabronionoAkcja.Name = "repositoryItemZabronionoAkcja";
      // 
      // UprawnieniaKontekstuWarunkoweControl
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.akcjeZUprawnieniamiGridControl);
      this.Controls.Add(this.WlasciwosciGridControl);
      this.Controls.Add(this.gridControlZestawyDanych);
      this.Name = "UprawnieniaKontekstuWarunkoweControl";
      this.Size = new System.Drawing.Size(1018, 426);
      ((System.ComponentModel.ISupportInitialize)(this.BindingSource)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.gridControlZestawyDanych)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.bindowalnyEdytorUprawnien_ZestawDanychZUpprawnieniamiBindingSource)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.gridViewZestawyDanych)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEditZezwolono)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEditZabroniono)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.bindowalnyEdytorUprawnien_WlasciwoscZUpprawnieniamiBindingSource)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.WlasciwosciGridControl)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.gridView3)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDisabled3)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDisabled4)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.akcjeZUprawnieniamiGridControl)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.akcjeZUprawnieniamiBindingSource)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemZezwolonoAkcja)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemZabronionoAkcja)).EndInit();
      this.ResumeLayout(false);
    }

    #endregion
  }
}
