/*
 * Edits one warehouse document line bound through BindingSource, with a presenter created in the
 * constructor that supplies lookups, the current line and document, and the scope's form. The
 * constructor must run InitializeComponent before InitFormats and before the batch grid helper is
 * built, because both work on designer controls. After construction, Created sets up the lookups
 * and the startup control. The batch grid (partieView) lists the line's batch specifications, and
 * each change of data source or focused row rebuilds the parameters panel from that batch's
 * category. The parity of the document type governs editing: on even types, stored batch fields
 * and parameters are locked, while on odd types new rows are pre-filled.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using SELTENIX.ERP.Mag.BO;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Client.Business.Interfaces;
using SELTENIX.Core.Client.Business.Scopes;
using SELTENIX.Core.Client;
using DevExpress.XtraGrid.Columns;
using SELTENIX.Core.Controls.AutoComplete;
using SELTENIX.Core.Controls.Helpers;
using DevExpress.XtraEditors.DXErrorProvider;
using SELTENIX.Core.Controls.Controls;
using SELTENIX.ERP.Par.WinForms;
using DevExpress.XtraEditors.Repository;
using SELTENIX.ERP.Mag.Client;
using SELTENIX.ERP.Mag.Client.Editors.Common;
using SELTENIX.ERP.Mag.WinForms.Editors;
using DevExpress.XtraGrid.Views.Grid;
using SELTENIX.ERP.Par.BO;
using Csla.Core;
using DevExpress.XtraNavBar;
using DevExpress.XtraEditors.Controls;
using Csla;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Mag.WinForms.Views
{
	[EditorControl(ScopedType = typeof(SELTENIX.ERP.Mag.BO.magPozycjaDokumentuMagazynowego))]
	public partial class magPozycjaDokumentuMagazynowegoEditorControl : UserControl, ITransferrableView, IView, IBindingSourceContainer, ISetEanFocus
  {
    public static SELTENIX.Core.Client.StaticFunctionalityRef sParametryFunctionalityRef = new StaticFunctionalityRef( "Parametry" );
    /// <summary>
    /// The Key of this entry is the reason string passed to SetEnabled and SetStatus when
    /// UstawSpecyfikacjePartii locks the grid or forbids batch commands.
    /// </summary>
    public static LocalizationKey lkNieDostepnePrzyRealizacjiZamowienia = new LocalizationKey("SELTENIX.ERP.Mag")
    {
      PurposeEnum = LocalizationPurposeEnum.ViewElement,
      Key = "NieDostepnePrzyRealizacjiZamowienia",
      PL = "Nie dostępne przy realizacji zamówienia"
    };

    private magPozycjaDokumentuMagazynowegoEditorPresenter _presenter;
    /// <summary>
    /// Stays false until the grid's data source first changes; until then UstawSpecyfikacjePartii
    /// does not ask the presenter to reload categories.
    /// </summary>
    private bool SpecyfikacjePartiiAktywne;

		public magPozycjaDokumentuMagazynowegoEditorControl()
		{
			InitializeComponent();

			_presenter = new magPozycjaDokumentuMagazynowegoEditorPresenter( this );
			InitFormats();

      // Reading the property here creates the CurrentChildGridHelper over partieView, so the
      // handler and later callers share that one instance.
      SpecyfikacjePartiiDokumentu.CurrentChanged += new EventHandler( SpecyfikacjePartiiDokumentu_CurrentChanged );
		}

    /// <summary>
    /// Runs when the focused batch row changes. It returns during scope teardown, without a data
    /// set, or with no focused row; otherwise it reloads categories when the line has any batch,
    /// then rebuilds the panel for that row.
    /// </summary>
    private void SpecyfikacjePartiiDokumentu_CurrentChanged( object sender, EventArgs e )
    {
      if ( _presenter.Scope.IsDisposing || _presenter.Scope.DataSet == null || SpecyfikacjePartiiDokumentu.Current == null )
        return;

      if ( _presenter.PozycjaCurrent.magSpecyfikacjaPartiiDokumentus.Count > 0 )
        _presenter.PobierzKategorie();
      UstawParametryPartii( SpecyfikacjePartiiDokumentu.Current );
    }

    private void InitFormats()
    {
      // Money fields show two decimals; quantity, gross weight and the grid's quantity column show
      // three.
      FormattingHelper.ApplyFormat( null, "n2", CenaNettoControl, CenaBruttoControl, RabatControl, WartoscNettoControl, WartoscBruttoControl, CenaNettoPoRabacieControl, CenaBruttoPoRabacieControl );
      FormattingHelper.ApplyFormat( null, "n3", IloscControl, WagaBruttoControl, colIlosc ); 

      // Only the lower bound is set here; the designer already caps these editors at 1000000.
      ValueLimitHelper.ApplyMinValue( 0, CenaNettoControl, CenaBruttoControl, IloscControl, WagaBruttoControl, colIlosc );
      // Discount is limited to 0 to 99.99; this runs after InitializeComponent has set -99 to 99
      // on the same editor.
      ValueLimitHelper.ApplyMinMaxValue( 0, 99.99m, RabatControl );
    }

    public ICurrencyProvider<magSpecyfikacjaPartiiDokumentu> SpecyfikacjePartiiDokumentu
    {
      get
      {
        if ( _SpecyfikacjePartiiDokumentu == null )
        _SpecyfikacjePartiiDokumentu = new CurrentChildGridHelper<magSpecyfikacjaPartiiDokumentu>( partieView );

        return _SpecyfikacjePartiiDokumentu;
      }
    }


		/// <summary>
		/// Each call adds a new autocomplete item for the batch number column to the grid's
		/// repository.
		/// </summary>
		private void InitLookups()
		{
			_presenter.InitLookupTowarRepositoryItem( TowarControl.Properties );
			_presenter.InitLookupJednostkaMiary( JednostkaControl.Properties );
			_presenter.InitLookupTypCenyRepositoryItem( TypCenyControl.Properties );
			_presenter.InitLookupStawkaVatRepositoryItem( StawkaVatControl.Properties );
      _presenter.InitLookupPartiaRepositoryItem( PartiaControl.Properties );

      AutoCompleteRepositoryItem repositoryItem = new AutoCompleteRepositoryItem();
      this.partieControl.RepositoryItems.Add( repositoryItem );
      this.colNumerPartii.ColumnEdit = repositoryItem;
      _presenter.InitLookupSpecyfikacjePartii( repositoryItem );

      // The Wariant column gets its own lookup only when the scope's DistinctName ends with
      // "_Przychod"; a null name or any other suffix leaves the column read-only.
      if ( _presenter.Scope.DistinctName != null && _presenter.Scope.DistinctName.EndsWith( "_Przychod" ) )
      {
        repositoryItem = new AutoCompleteRepositoryItem();
        this.partieControl.RepositoryItems.Add( repositoryItem );
        this.colWariant.ColumnEdit = repositoryItem;
        _presenter.InitLookupWariantRepositoryItem( repositoryItem );
      }
      else
      {
        this.colWariant.OptionsColumn.AllowEdit = false;
      }
		}

    /// <summary>
    /// Sets up lookups once the control is in place. In an UpdateScope, focus starts on the
    /// quantity editor, and the "SpecyfikacjePartii" group registered here is the one that
    /// UstawSpecyfikacjePartii hides or activates later.
    /// </summary>
    internal void Created()
    {
      InitLookups();

      if ( _presenter.Scope is UpdateScope )
        _presenter.Scope.ViewForm.StartupControl = IloscControl;

      _presenter.Scope.ViewForm.RegisterFunctionalityGroup( "SpecyfikacjePartii" );
      
      // The parameters panel is hidden in the designer and shown here unless
      // towTowarEditorControl's Parametry functionality is denied.
      if ( towTowarEditorControl.sParametryFunctionalityRef.Value.Effective != FunctionalityStatus.Denied )
      {
        ParametryControlReal.Visible = true;
      }
    }

    #region ITransferrableView Members
    /// <summary>
    /// Walks the top-level controls and skips labels. It also skips TypCenyControl when "Przychod"
    /// occurs in DistinctName past index 0. Insert(0) reverses the order, so the first control in
    /// Controls ends up last in the list.
    /// </summary>
    public IList<System.Windows.Forms.Control> TransferrableControls
    {
      get
      {
        List<System.Windows.Forms.Control> controls = new List<Control>();
        System.Windows.Forms.Control[] exception = new System.Windows.Forms.Control[] {this.TypCenyControl};
        bool isEdition = VersionInfo.ApplicationVariant == AppVariantEnum.EditionToGo;
        foreach ( System.Windows.Forms.Control ctrl in this.Controls )
        {
          if ( ctrl is Label )
          {
          }
          else if ( exception.Contains( ctrl ) && _presenter.Scope.DistinctName.IndexOf( "Przychod" ) > 0 )
          {
          }
          else
          {
            controls.Insert( 0, ctrl );
          }
        }
        return controls;
      }
    }
    #endregion

    #region IView Members
    public IPresenter IPresenter
    {
      get { return _presenter; }
    }
    #endregion

    #region IBindingSourceContainer Members
    System.Windows.Forms.BindingSource IBindingSourceContainer.BindingSource
    {
      get { return BindingSource; }
    }
    #endregion

    /// <summary>
    /// The typed text is parsed and written straight to the business object on leave, so the agreed
    /// price is updated even if binding has not pushed the value yet. Empty or non-numeric text is
    /// left to the binding.
    /// </summary>
    private void CenaBruttoControl_Leave(object sender, EventArgs e)
    {
      decimal cena;
      if ( decimal.TryParse( (sender as DevExpress.XtraEditors.SpinEdit).Text, out cena ) )
        (BindingSource.DataSource as magPozycjaDokumentuMagazynowego).CenaBruttoUzgodniona = cena;
    }

    /// <summary>
    /// Same as the gross-price handler, for the agreed net price.
    /// </summary>
    private void CenaNettoControl_Leave(object sender, EventArgs e)
    {
      decimal cena;
      if ( decimal.TryParse( (sender as DevExpress.XtraEditors.SpinEdit).Text, out cena ) )
        (BindingSource.DataSource as magPozycjaDokumentuMagazynowego).CenaNettoUzgodniona = cena;
    }

    internal void UstawFocusNaTowar()
    {
      TowarControl.Focus();
    }

    internal void UstawFocusNaIlosc()
    {
      IloscControl.Focus();
    }

    #region Walidacje ilosci
    private void IloscControl_Validating(object sender, System.ComponentModel.CancelEventArgs e)
    {
      // The shared quantity check receives the current line, the editor and the cancel args, so it
      // can keep focus in the editor when it rejects a value.
      WalidacjaPozycjiDokumentu.WalidujIlosc( BindingSource.Current as IPozycjaDokumentu, sender, e, false );
    }

    private void IloscControl_InvalidValue(object sender, DevExpress.XtraEditors.Controls.InvalidValueExceptionEventArgs e)
    {
      // Raised when the editor rejects its own value; the shared routine is given the current line
      // so it can set the error shown.
      WalidacjaPozycjiDokumentu.WalidujIloscEx( BindingSource.Current as IPozycjaDokumentu, e );
    }
    #endregion

    /// <summary>
    /// Product and unit follow the flag, and each takes its own reason key. The batch lookup is
    /// always enabled, and the batch number editor is always enabled for document types 1 and 31.
    /// </summary>
    internal void UstawMagazynDostepny( bool enable )
    {
      _presenter.Scope.ViewForm.SetEnabled( TowarControl, enable, "JestRuchMagazynowy" );
      _presenter.Scope.ViewForm.SetEnabled( JednostkaControl, enable, "JestDokumentMagazynowy" );
      _presenter.Scope.ViewForm.SetEnabled( PartiaControl, true, "JestDokumentMagazynowy" );
      if ( _presenter.DokumentCurrent.IdTypuDokumentu == 1 || _presenter.DokumentCurrent.IdTypuDokumentu == 31)
      {
        _presenter.Scope.ViewForm.SetEnabled( NumerPartiiControl, true, "JestDokumentMagazynowy");
      }
      else
      {
        _presenter.Scope.ViewForm.SetEnabled( NumerPartiiControl, enable, "JestDokumentMagazynowy" );
      }
    }

    /// <summary>
    /// For types 1 and 31 the batch number column loses its lookup, so numbers are typed freely.
    /// Other types lock expiry date and barcode instead.
    /// </summary>
    internal void UstawLookupPartii()
    {
      if ( _presenter.DokumentCurrent.IdTypuDokumentu == 1 || _presenter.DokumentCurrent.IdTypuDokumentu == 31)
      {
        this.colNumerPartii.ColumnEdit = null;
      }
      else
      {
        this.colDataWaznosci.OptionsColumn.AllowEdit = false;
        this.colDataWaznosci.OptionsColumn.AllowFocus = false;
        this.colKodKreskowy.OptionsColumn.AllowEdit = false;
      }
    }

    internal void AfterShow()
    {
      // The form starts on the batch grid only when the scope holds a "WybierzPartie" element set
      // to true.
      if ( _presenter.Scope.Elements.ContainsKey( "WybierzPartie" ) && (bool)_presenter.Scope.Elements[ "WybierzPartie" ] )
      {
        _presenter.Scope.ViewForm.StartupControl = partieControl;
      }
    }

    #region SpecyfikacjaPartii
    /// <summary>
    /// Cancels editing of a batch's identifying columns on rows that already exist when the
    /// document type is even. The document is taken from the parent, then from the line's own
    /// property; when neither is found, editing goes ahead. Example: type 2, stored row,
    /// NumerPartii is cancelled. Type 3, or a new row, or the Ilosc column, is editable.
    /// </summary>
    private void partieView_ShowingEditor(object sender, System.ComponentModel.CancelEventArgs e)
    {
      magSpecyfikacjaPartiiDokumentu current = partieView.GetFocusedRow() as magSpecyfikacjaPartiiDokumentu;
      if ( current == null )
        return;

      magDokumentMagazynowy dokumentMagazynowy = _presenter.PozycjaCurrent.GetParentmagDokumentMagazynowy();
      if ( dokumentMagazynowy == null )
        dokumentMagazynowy = _presenter.PozycjaCurrent.DokumentMagazynowy;
      if ( dokumentMagazynowy == null )
        return;

      if ( (partieView.FocusedColumn.FieldName == magPartia.NumerPartiiProperty.Name || 
            partieView.FocusedColumn.FieldName == magPartia.DataWaznosciProperty.Name ||
            partieView.FocusedColumn.FieldName == magPartia.Data1Property.Name ||
            partieView.FocusedColumn.FieldName == magPartia.Data2Property.Name ||
            partieView.FocusedColumn.FieldName == magPartia.Tekst1Property.Name ||
            partieView.FocusedColumn.FieldName == magPartia.Tekst2Property.Name ||
            partieView.FocusedColumn.FieldName == magPartia.KodKreskowyProperty.Name) && 
          dokumentMagazynowy.IdTypuDokumentu % 2 == 0 && current.IsNew == false)
        e.Cancel = true;
    }

    internal void PokazPartie()
    {
      // Focus is moved through the form asynchronously; nothing is done once it completes.
      _presenter.Scope.ViewForm.BeginFocusControl( partieControl, delegate( object o, AsyncArgs<bool> e )
      {
      } );
    }

    internal void UstawIlosc( bool enable )
    {
      // The reason key marks the quantity as computed from batches when the editor is disabled.
      _presenter.Scope.ViewForm.SetEnabled( IloscControl, enable, magPozycjaDokumentuMagazynowego.lkIloscWyliczonaPrzezPartie.Key );
    }

    /// <summary>
    /// With zero or one batches the categories are reloaded; with exactly one, that batch's
    /// category also drives the panel. With two or more, the panel waits for a row to be focused.
    /// In every case later calls to UstawSpecyfikacjePartii may reload categories.
    /// </summary>
    private void partieView_DataSourceChanged(object sender, EventArgs e)
    {
      if (!(_presenter.PozycjaCurrent.magSpecyfikacjaPartiiDokumentus.Count > 1)) {
        _presenter.PobierzKategorie();
        if (_presenter.PozycjaCurrent.magSpecyfikacjaPartiiDokumentus.Count == 1) {
          _presenter.PobierzKategorie(_presenter.PozycjaCurrent.magSpecyfikacjaPartiiDokumentus[0]);
		  UstawParametryPartii(_presenter.PozycjaCurrent.magSpecyfikacjaPartiiDokumentus[0]);
        }
      }
      SpecyfikacjePartiiAktywne = true;
    }

    public void UstawParametryPartii( magSpecyfikacjaPartiiDokumentu sp )
    {
      // Only a batch with IdPartii gets its category fetched; a new row keeps the category copied
      // in partieView_InitNewRow.
      if ( sp.IdPartii.HasValue )
      {
        _presenter.PobierzKategorie( sp );
      }
      UstawParametry( sp );
    }

    public void UstawParametry(magSpecyfikacjaPartiiDokumentu sp)
    {
      // The method returns quietly while the scope is being disposed or has no data set. This
      // covers calls from grid events that fire during teardown. A batch without a category
      // empties the panel.
      if ( _presenter == null || _presenter.Scope == null || _presenter.Scope.IsDisposing 
        || _presenter.Scope.DataSet == null || sp == null )
        return;
      if ( sp.parKategoria == null ) { ParametryControlReal.Groups.Clear(); return; }

      if ( ParametryControlReal.Visible == false && sParametryFunctionalityRef.Value.Effective != FunctionalityStatus.Denied )
        ParametryControlReal.Visible = true;

      // The presenter receives the batch before the panel is rebuilt from its category.
      _presenter.WykluczParametrowTowaru( sp );
      // Clearing before adding keeps repeated calls from stacking duplicate groups, and
      // BeginUpdate/EndUpdate keep the panel from redrawing per parameter.
      ParametryControlReal.BeginUpdate();
      ParametryControlReal.Groups.Clear();
      foreach ( parParametr parametr in sp.parKategoria.ParametryDziedziczone )
        parKategoriaEditorControl.DodajParametr( parametr, this.ParametryControlReal, true );
      foreach ( parParametr parametr in sp.parKategoria.parParametrs )
        parKategoriaEditorControl.DodajParametr( parametr, this.ParametryControlReal, true );

      // Even document types show the parameters but disable their editors.
      if ( _presenter.DokumentCurrent.IdTypuDokumentu % 2 == 0 )
      {
        UstawParametryNaReadonly( this.ParametryControlReal );
      }
      ParametryControlReal.EndUpdate();

      // Any change inside the category recomputes the batch's Parametry, so edits in the panel
      // reach the row.
      sp.parKategoria.ChildChanged += delegate (object o, ChildChangedEventArgs e) {
        sp.Parametry = sp.parKategoria.PobierzParametry();
      };
    }

    internal void Select( int pos )
    {
      // pos is a grid row handle, not an index into the batch list.
      partieView.FocusedRowHandle = pos;
    }

    internal void UstawSpecyfikacjePartii()
    {
      // When batch management is denied, the group is hidden and the three batch commands are
      // forbidden where the scope defines them.
      if ( Cops.Core.GetService<IFunctionalityService>().GetFunctionalityState( "ZarzadzajPartiamiTowarow" ).Effective == FunctionalityStatus.Denied )
      {
        _presenter.Scope.ViewForm.SetFunctionalityGroupState( "SpecyfikacjePartii", GroupStateEnum.Hidden );

        if ( _presenter.Scope.Commands.ContainsKey( "DodajPartie" ) )
          _presenter.Scope.Commands[ "DodajPartie" ].SetStatus( lkNieDostepnePrzyRealizacjiZamowienia.Key, GinaCommandStatus.Forbidden );
        if ( _presenter.Scope.Commands.ContainsKey( "WstawPartie" ) )
          _presenter.Scope.Commands[ "WstawPartie" ].SetStatus( lkNieDostepnePrzyRealizacjiZamowienia.Key, GinaCommandStatus.Forbidden );
        if ( _presenter.Scope.Commands.ContainsKey( "Usun" ) )
          _presenter.Scope.Commands[ "Usun" ].SetStatus( lkNieDostepnePrzyRealizacjiZamowienia.Key, GinaCommandStatus.Forbidden );
      }
      else
      {
        // A line tied to an order item gets a locked batch list (no edit, add or remove), a
        // disabled grid and forbidden commands.
        if ( _presenter.PozycjaCurrent != null && _presenter.PozycjaCurrent.IdPozycjiZamowienia.HasValue && _presenter.PozycjaCurrent.magSpecyfikacjaPartiiDokumentus != null )
        {
          _presenter.Scope.ViewForm.SetEnabled( partieControl, false, lkNieDostepnePrzyRealizacjiZamowienia.Key );
          _presenter.PozycjaCurrent.magSpecyfikacjaPartiiDokumentus.AllowEdit = false;
          _presenter.PozycjaCurrent.magSpecyfikacjaPartiiDokumentus.AllowNew = false;
          _presenter.PozycjaCurrent.magSpecyfikacjaPartiiDokumentus.AllowRemove = false;

          if ( _presenter.Scope.Commands.ContainsKey( "DodajPartie" ) )
            _presenter.Scope.Commands[ "DodajPartie" ].SetStatus( lkNieDostepnePrzyRealizacjiZamowienia.Key, GinaCommandStatus.Forbidden );
          if ( _presenter.Scope.Commands.ContainsKey( "WstawPartie" ) )
            _presenter.Scope.Commands[ "WstawPartie" ].SetStatus( lkNieDostepnePrzyRealizacjiZamowienia.Key, GinaCommandStatus.Forbidden );
          if ( _presenter.Scope.Commands.ContainsKey( "Usun" ) )
            _presenter.Scope.Commands[ "Usun" ].SetStatus( lkNieDostepnePrzyRealizacjiZamowienia.Key, GinaCommandStatus.Forbidden );
        }

        // A stored line without batches on an even document type only makes the parameters
        // read-only. Otherwise the group becomes Active once a product id above 0 is set, and Read
        // without one.
        if ( _presenter.DokumentCurrent.IdTypuDokumentu % 2 == 0 && _presenter.PozycjaCurrent.IsNew == false && _presenter.PozycjaCurrent.magSpecyfikacjaPartiiDokumentus.Count == 0 )
        {
          UstawParametryNaReadonly( ParametryControlReal );
        }
        else
        {
          if (_presenter.PozycjaCurrent.IdTowaru > 0)
          {
            _presenter.Scope.ViewForm.SetFunctionalityGroupState("SpecyfikacjePartii", GroupStateEnum.Active);
            if (SpecyfikacjePartiiAktywne)
              _presenter.PobierzKategorie();
          }
          else
          {
            _presenter.Scope.ViewForm.SetFunctionalityGroupState("SpecyfikacjePartii", GroupStateEnum.Read);
          }
        }
      }
    }

    public void UstawParametryPartiiCurrent( magSpecyfikacjaPartiiDokumentu sp )
    {
      // The list index of sp is turned into a row handle so the grid focuses that batch, and the
      // panel is then built from the focused row.
      partieView.FocusedRowHandle = partieView.GetRowHandle( _presenter.PozycjaCurrent.magSpecyfikacjaPartiiDokumentus.IndexOf( sp ) );
      UstawParametryPartii( SpecyfikacjePartiiDokumentu.Current );
    }

    private void partieView_InitNewRow( object sender, InitNewRowEventArgs e )
    {
      // On odd document types a new row starts with batch number "<auto>" and quantity 1, and the
      // line is flagged to itemize batches.
      if ( _presenter.DokumentCurrent.IdTypuDokumentu % 2 == 1 )
      {
        magSpecyfikacjaPartiiDokumentu current = partieView.GetRow( e.RowHandle ) as magSpecyfikacjaPartiiDokumentu;
        magSpecyfikacjaPartiiDokumentu.NumerPartiiProperty.Load( current, "<auto>" );
        magSpecyfikacjaPartiiDokumentu.IloscProperty.Load( current, 1m );
        magPozycjaDokumentuMagazynowego.CzyWyszczegolnicPartieProperty.Load( _presenter.PozycjaCurrent, true );
        if ( _presenter.PozycjaCurrent.TowarSimple.parKategoria != null )
        {
          // The row gets a clone of the product's category, so parameters edited for the batch
          // leave the product's category object untouched.
          parKategoria kategoriaCurrnet = _presenter.PozycjaCurrent.TowarSimple.parKategoria.Clone() as parKategoria;
          magSpecyfikacjaPartiiDokumentu.parKategoriaProperty.Load( current, kategoriaCurrnet );
          UstawParametry( current );
        }
      }
      else
      {
        magSpecyfikacjaPartiiDokumentu current = partieView.GetRow( e.RowHandle ) as magSpecyfikacjaPartiiDokumentu;
        // On even types the new row's batch number is validated at once, so its rule state is
        // known before anything is typed.
        current.Validate( "NumerPartii" );
      }
    }

    private void partieView_BeforeLeaveRow(object sender, DevExpress.XtraGrid.Views.Base.RowAllowEventArgs e)
    {
    }

    /// <summary>
    /// Disables every control inside every group while the groups themselves stay visible, giving a
    /// read-only view.
    /// </summary>
    public static void UstawParametryNaReadonly( NavBarControl barControl )
    {
      foreach ( NavBarGroup group in barControl.Groups )
      {
        foreach ( Control ctrl in group.ControlContainer.Controls )
        {
          ctrl.Enabled = false;
        }
      }
    }

    internal void UpdatePartieGrid()
    {
      // The grid's binding source is pointed straight at the current line's batch list, and the
      // view is refreshed to show it.
      magSpecyfikacjaPartiiDokumentusBindingSource.DataSource = _presenter.PozycjaCurrent.magSpecyfikacjaPartiiDokumentus;
      partieView.RefreshData();
    }

    public void SetFocusAfterReadEAN(object newCurrent)
    {
      // Returns unless the current line has a product with a category. newCurrent that is not a
      // batch specification reaches SetCurrent as null.
      if ( _presenter.PozycjaCurrent == null || _presenter.PozycjaCurrent.TowarSimple == null || _presenter.PozycjaCurrent.TowarSimple.parKategoria == null )
        return;

      _presenter.Scope.ViewForm.BeginFocusControl( partieControl, delegate( object o, AsyncArgs<bool> e )
      {
        // Runs once the grid has focus: makes the batch current and targets its Ilosc column.
        SpecyfikacjePartiiDokumentu.SetCurrent( newCurrent as magSpecyfikacjaPartiiDokumentu, "Ilosc" );        
      } );
    }

    #endregion

  }
}
