/*
 * Edits one order line bound through BindingSource, together with a grid of its batch
 * specifications and a panel of batch parameters. The constructor builds the designer controls,
 * creates the presenter, applies formats and limits, and wires the grid events. When the grid's
 * data source or current row changes, categories are fetched through the presenter and
 * UstawParametryPartii rebuilds the panel through UstawParametry. The document type's parity
 * decides editing: odd types let new batch rows start with an automatic number, while even types
 * lock batch identity columns on existing rows and make parameters read-only. The Validating
 * handlers store their messages in currentInvalids, and the InvalidValue handlers turn them into
 * error text.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Controls.AutoComplete;
using SELTENIX.Core.Controls.Controls;
using SELTENIX.Core.Controls.Helpers;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Mag.BO;
using SELTENIX.ERP.Mag.Client.Editors.Common;
using SELTENIX.ERP.Mag.WinForms.Editors;
using SELTENIX.ERP.Par.BO;
using SELTENIX.ERP.Par.WinForms;
using Csla.Core;
using DevExpress.XtraGrid.Columns;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using DevExpress.XtraGrid.Views.Grid;
using SELTENIX.ERP.Par.BO;
using SELTENIX.Core.Client;
using System.Collections.Generic;

namespace SELTENIX.ERP.Mag.WinForms.Views
{
    [SELTENIX.Core.Client.Business.Interfaces.EditorControl(ScopedType = typeof(SELTENIX.ERP.Mag.BO.hanPozycjaZamowienia))]
    public partial class hanPozycjaZamowieniaEditorControl : UserControl, SELTENIX.Core.Client.Interfaces.ITransferrableView, IBindingSourceContainer, ISetEanFocus
    {
        /// <summary>
        /// Its Effective state decides whether UstawParametry may make the parameter panel visible.
        /// </summary>
        public static StaticFunctionalityRef sParametryFunctionalityRef = new StaticFunctionalityRef("Parametry");

        private hanPozycjaZamowieniaEditorPresenter _presenter;
        public BindingSource BindingSource;
        /// <summary>
        /// Stays null until the first quantity validation; each Validating handler replaces it and
        /// the matching InvalidValue handler reads it.
        /// </summary>
        private List<String> currentInvalids;


        public hanPozycjaZamowieniaEditorControl()
        {
            // Runs first because the presenter and the event wiring below use controls it creates,
            // such as partieView.
            InitializeComponent();
            _presenter = new hanPozycjaZamowieniaEditorPresenter(this);
            InitFormats();
            // Reading the property here creates the grid helper, so later reads return this same
            // instance.
            SpecyfikacjePartiiDokumentu.CurrentChanged += new EventHandler(SpecyfikacjePartiiDokumentu_CurrentChanged);
            partieView.DataSourceChanged += new EventHandler(partieView_DataSourceChanged);
            partieView.ShowingEditor += new System.ComponentModel.CancelEventHandler(partieView_ShowingEditor);
            partieView.InitNewRow += new DevExpress.XtraGrid.Views.Grid.InitNewRowEventHandler(partieView_InitNewRow);
        }

        private void SpecyfikacjePartiiDokumentu_CurrentChanged(object sender, EventArgs e)
        {
            // Skips the moment when the grid has no focused specification row.
            if (SpecyfikacjePartiiDokumentu.Current == null)
                return;

            // Categories are fetched again only when the line already holds at least one
            // specification.
            if (_presenter.PozycjaCurrent.magSpecyfikacjaPartiiDokumentus.Count > 0)
                _presenter.PobierzKategorie();
            UstawParametryPartii(SpecyfikacjePartiiDokumentu.Current);
        }

        ICurrencyProvider<magSpecyfikacjaPartiiDokumentu> _SpecyfikacjePartiiDokumentu;


        /// <summary>
        /// Created on first access over partieView and kept after that; it exposes the grid's
        /// focused specification row.
        /// </summary>
        public ICurrencyProvider<magSpecyfikacjaPartiiDokumentu> SpecyfikacjePartiiDokumentu
        {
            get
            {
                if (_SpecyfikacjePartiiDokumentu == null)
                    _SpecyfikacjePartiiDokumentu = new CurrentChildGridHelper<magSpecyfikacjaPartiiDokumentu>(partieView);
                return _SpecyfikacjePartiiDokumentu;
            }
        }


        private void InitFormats()
        {
            // Prices, discount and values show two decimals; quantities, weight and the quantity
            // grid columns show three.
            FormattingHelper.ApplyFormat(null, "n2", 
                CenaNettoControl, CenaBruttoControl, RabatControl, WartoscNettoControl, WartoscBruttoControl, CenaNettoPoRabacieControl, CenaBruttoPoRabacieControl);
            
            FormattingHelper.ApplyFormat(null, "n3", 
                IloscControl, IloscZarezerwowanaControl, WagaBruttoControl, colIlosc, colIloscZarezerwowana, colIloscZrealizowana);

            // Prices, quantity, weight and the grid quantity columns get 0 as their lowest value;
            // the discount gets 0 to 99.99.
            ValueLimitHelper.ApplyMinValue(0, CenaNettoControl, CenaBruttoControl, IloscControl, WagaBruttoControl, 
                colIlosc, colIloscZarezerwowana, colIloscZrealizowana);
            ValueLimitHelper.ApplyMinMaxValue(0, (decimal)99.99, RabatControl);
        }

        internal void InitLookups()
        {
            _presenter.InitLookupTowarRepositoryItem(TowarControl.Properties);
            _presenter.InitLookupJednostkaRepositoryItem(JednostkaControl.Properties);
            _presenter.InitLookupTypCenyRepositoryItem(TypCenyControl.Properties);
            _presenter.InitLookupStawkaVatRepositoryItem(StawkaVatControl.Properties);
            _presenter.InitLookupPartiaRepositoryItem(partiaControl.Properties);
            _presenter.InitLookupMagazynRepositoryItem(magazynControl.Properties);
            // A fresh autocomplete item is registered in the grid's repository and given to the
            // batch-number column before the presenter configures it.
            AutoCompleteRepositoryItem editor = new AutoCompleteRepositoryItem();
            partieControl.RepositoryItems.Add(editor);
            colNumerPartii.ColumnEdit = editor;
            _presenter.InitLookupSpecyfikacjePartii(editor);

            // The variant column gets a lookup only in scopes whose DistinctName ends with
            // "_DoDostawcy"; a null name falls to the read-only branch.
            if (_presenter.Scope.DistinctName != null && _presenter.Scope.DistinctName.EndsWith("_DoDostawcy"))
            {
                AutoCompleteRepositoryItem wariant = new AutoCompleteRepositoryItem();
                partieControl.RepositoryItems.Add(wariant);
                colWariant.ColumnEdit = wariant;
                _presenter.InitLookupWariantRepositoryItem(wariant);
            }
            else
            {
                colWariant.OptionsColumn.AllowEdit = false;
            }
        }

        internal void Created()
        {
            // In an update scope the form starts on the quantity field.
            if (_presenter.Scope is SELTENIX.Core.Client.Business.Scopes.UpdateScope)
                _presenter.Scope.ViewForm.StartupControl = IloscControl;

            // The group must be registered here before UstawSpecyfikacjePartii can enable or
            // disable it by name.
            _presenter.Scope.ViewForm.RegisterFunctionalityGroup("SpecyfikacjePartii");

            // The state checked is the product editor's Parametry reference, and a disabled state
            // locks the panel under the given reason key.
            if (towTowarEditorControl.sParametryFunctionalityRef.Value.Effective == FunctionalityStatus.Disabled)
            {
                _presenter.Scope.ViewForm.SetEnabled(ParametryControlReal, false, "WylaczonaFunkcjonalnoscParametry");
            }
	}

        #region ITransferrableView Members

        public IList<Control> TransferrableControls
        {
            get
            {
                // Result order is the reverse of the Controls collection, because each kept
                // control is inserted at index 0: OpisControl, added last, comes first and
                // ParametryControl comes last.
                List<Control> controls = new List<Control>();
                Control[] nieprzenoszoneGdyDoDostawcy = new Control[] { TypCenyControl, IloscZarezerwowanaControl };
                Control[] nieprzenoszoneWSubiektContrahent = new Control[] { magazynControl };
                // Read once per call and used only to drop the warehouse field in that application
                // variant.
                bool nieprzenoszSubiektContrahent = SELTENIX.Core.Interfaces.Ops.VersionInfo.ApplicationVariant == AppVariantEnum.SubiektContrahent;
                foreach (Control control in Controls)
                {
                    if(control is Label)
                        continue;
                        // IndexOf > 0 requires "DoDostawcy" past the first character; a null name
                        // keeps both controls.
                        if (nieprzenoszoneGdyDoDostawcy.Contains(control) && _presenter.Scope.DistinctName != null && _presenter.Scope.DistinctName.IndexOf("DoDostawcy") > 0)
                            continue;

                        if (nieprzenoszSubiektContrahent && nieprzenoszoneWSubiektContrahent.Contains(control))
                            continue;

                    controls.Insert(0, control);
                }
                return controls;
            }
        }

        #endregion



        #region IView Members

        public SELTENIX.Core.Client.Interfaces.IPresenter IPresenter
        {
            get { return _presenter; }
        }

        #endregion

        #region IBindingSourceContainer Members

        /// <summary>
        /// Explicit implementation that returns the public field set in the designer.
        /// </summary>
        BindingSource IBindingSourceContainer.BindingSource
        {
            get { return this.BindingSource; }
        }

        #endregion


        private void CenaBruttoControl_Leave(object sender, EventArgs e)
        {
            decimal cenaBrutto;
            // Writes to the object held as DataSource, not Current; text that does not parse as a
            // decimal under the current culture leaves the price unchanged.
            if (decimal.TryParse(((DevExpress.XtraEditors.SpinEdit)sender).Text, out cenaBrutto))
                ((hanPozycjaZamowienia)BindingSource.DataSource).CenaBrutto = cenaBrutto;
        }

        private void CenaNettoControl_Leave(object sender, EventArgs e)
        {
            decimal cenaNetto;
            // Same as the gross price handler: a parse failure writes nothing.
            if (decimal.TryParse(((DevExpress.XtraEditors.SpinEdit)sender).Text, out cenaNetto))
                ((hanPozycjaZamowienia)BindingSource.DataSource).CenaNetto = cenaNetto;
        }

        private void BindingSource_CurrentChanged(object sender, EventArgs e)
        {
        }

        private void TowarControl_EditValueChanged(object sender, EventArgs e)
        {
        }

        internal void UstawFocusNaIlosc()
        {
            IloscControl.Focus();
        }

        internal void UstawFocusNaTowar()
        {
            TowarControl.Focus();
        }

        private void IloscControl_Validating(object sender, CancelEventArgs e)
        {
            hanPozycjaZamowienia hanPozycjaZamowienia = (hanPozycjaZamowienia)BindingSource.Current;
            // The false flag selects the ordinary quantity check; the messages are kept for
            // IloscControl_InvalidValue before the order editor's own check runs.
            currentInvalids = WalidacjaPozycjiDokumentu.WalidujIlosc(hanPozycjaZamowienia, sender, e, false);
            hanZamowienieEditorControl.WalidujIlosc(sender, e, hanPozycjaZamowienia, currentInvalids);
        }

        private void IloscControl_InvalidValue(object sender, DevExpress.XtraEditors.Controls.InvalidValueExceptionEventArgs e)
        {
            // With no stored messages the editor keeps its own error text; otherwise each message
            // goes on its own line.
            if (currentInvalids != null && currentInvalids.Count > 0)
            {
                StringBuilder sb = new StringBuilder();
                foreach (string msg in currentInvalids)
                    sb.AppendLine(msg);
                e.ErrorText = sb.ToString();
            }
        }

        public void SetInitialFocus()
        {
            _presenter.Scope.ViewForm.StartupControl = TowarControl;
            // The element must hold a bool, since the cast fails on any other type; true moves the
            // start from the product field to the batch grid.
            if (_presenter.Scope.Elements.ContainsKey("WybierzPartie") && (bool)_presenter.Scope.Elements["WybierzPartie"])
            {
                _presenter.Scope.ViewForm.StartupControl = partieControl;
            }
        }

        private void IloscZarezerwowanaControl_Validating(object sender, CancelEventArgs e)
        {
            hanPozycjaZamowienia hanPozycjaZamowienia = (hanPozycjaZamowienia)BindingSource.Current;
            // The true flag selects the reserved-quantity check; its messages feed
            // IloscZarezerwowanaControl_InvalidValue.
            currentInvalids = WalidacjaPozycjiDokumentu.WalidujIlosc(hanPozycjaZamowienia, sender, e, true);
            hanZamowienieEditorControl.WalidujIloscZarezerwowana(sender, e, hanPozycjaZamowienia, currentInvalids);

        }

        private void IloscZarezerwowanaControl_InvalidValue(object sender, DevExpress.XtraEditors.Controls.InvalidValueExceptionEventArgs e)
        {
            if (currentInvalids != null && currentInvalids.Count > 0)
            {
                StringBuilder sb = new StringBuilder();
                foreach (string msg in currentInvalids)
                    sb.AppendLine(msg);
                e.ErrorText = sb.ToString();
            }
        }

        private void IloscControl_Leave(object sender, EventArgs e)
        {

        }

        internal void UstawMagazynDostepny(bool enable)
        {
            // All four fields are switched together under the same reason key, so one call with
            // true undoes one call with false.
            _presenter.Scope.ViewForm.SetEnabled(magazynControl, enable, "Zarezerwowana");
            _presenter.Scope.ViewForm.SetEnabled(TowarControl, enable, "Zarezerwowana");
            _presenter.Scope.ViewForm.SetEnabled(JednostkaControl, enable, "Zarezerwowana");
            _presenter.Scope.ViewForm.SetEnabled(partiaControl, enable, "Zarezerwowana");
        }

        internal void PokazPartie()
        {
            // Focusing happens through the form, and nothing is done after it completes.
            _presenter.Scope.ViewForm.BeginFocusControl(partieControl, delegate { });
        }


        internal void AffterShow()
        {
            // Repeats the batch-grid start choice from SetInitialFocus, again requiring a bool
            // element.
            if (_presenter.Scope.Elements.ContainsKey("WybierzPartie") && (bool)_presenter.Scope.Elements["WybierzPartie"])
            {
                _presenter.Scope.ViewForm.StartupControl = partieControl;
            }
        }

        internal void BeforeShow()
        {
        }

        internal void UstawLookupPartii()
        {
            // For odd document types the batch number column loses its lookup and is edited as
            // plain text; for even types the expiry date can neither be edited nor focused.
            switch (_presenter.DokumentCurrent.IdTypuDokumentu % 2)
            {
                case 1:
                    colNumerPartii.ColumnEdit = null;
                    break;
                default:
                    colDataWaznosci.OptionsColumn.AllowEdit = false;
                    colDataWaznosci.OptionsColumn.AllowFocus = false;
                    break;
            }
        }

        private void partieView_ShowingEditor(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // A missing focused row, or an order that is found neither as parent nor as
            // Zamowienie, leaves the editor allowed.
            magSpecyfikacjaPartiiDokumentu parting = (magSpecyfikacjaPartiiDokumentu)partieView.GetFocusedRow();
            if (parting == null)
                return;
            hanZamowienie d = _presenter.PozycjaCurrent.GetParenthanZamowienie();
            if (d == null)
                d = _presenter.PozycjaCurrent.Zamowienie;
            if (d == null)
                return;
            // Column field names are compared with the batch property names, so these are the
            // batch identity columns.
            if (partieView.FocusedColumn.FieldName == magPartia.NumerPartiiProperty.Name ||
                partieView.FocusedColumn.FieldName == magPartia.DataWaznosciProperty.Name ||
                partieView.FocusedColumn.FieldName == magPartia.Data1Property.Name ||
                partieView.FocusedColumn.FieldName == magPartia.Data2Property.Name ||
                partieView.FocusedColumn.FieldName == magPartia.Tekst1Property.Name ||
                partieView.FocusedColumn.FieldName == magPartia.Tekst2Property.Name ||
                partieView.FocusedColumn.FieldName == magPartia.KodKreskowyProperty.Name)
            {
                // For example, type 4 with an existing row focused on NumerPartii cancels the
                // editor, while a newly added row can still be filled in.
                if (d.IdTypuDokumentu % 2 == 0 && !parting.IsNew)
                    e.Cancel = true;
            }
            if (partieView.FocusedColumn.FieldName == magSpecyfikacjaPartiiDokumentu.IloscZarezerwowanaProperty.Name ||
                partieView.FocusedColumn.FieldName == magSpecyfikacjaPartiiDokumentu.IloscZrealizowanaProperty.Name)
            {
                // On odd types the reserved and realized quantities can never be edited in the
                // grid.
                if (d.IdTypuDokumentu % 2 == 1)
                    e.Cancel = true;
            }
        }

        internal void UpdatePartieGrid()
        {
            // Rebinds the grid to the current line's collection and refreshes it so the view shows
            // that line's rows.
            magSpecyfikacjaPartiiDokumentusBindingSource.DataSource = _presenter.PozycjaCurrent.magSpecyfikacjaPartiiDokumentus;
            partieView.RefreshData();
        }

        internal void UstawIlosc(bool enable)
        {
            // The reason key ties this enabled state to the quantity being computed from batches.
            _presenter.Scope.ViewForm.SetEnabled(IloscControl, enable, magPozycjaDokumentuMagazynowego.lkIloscWyliczonaPrzezPartie.Key);
        }

        public void UstawParametry(magSpecyfikacjaPartiiDokumentu sp)
        {
            // Nothing is done while the scope is being disposed or without a data set. A batch
            // without a category empties the panel.
            if (_presenter == null || _presenter.Scope == null || _presenter.Scope.IsDisposing || _presenter.Scope.DataSet == null || sp == null)
                return;
            if (sp.parKategoria == null) { ParametryControlReal.Groups.Clear(); return; }
            // The panel is shown only when the Parametry functionality is not disabled; otherwise
            // it stays hidden.
            if (!ParametryControlReal.Visible && sParametryFunctionalityRef.Value.Effective != FunctionalityStatus.Disabled)
                ParametryControlReal.Visible = true;

            _presenter.WykluczParametrowTowaru(sp);

            // The rebuild is wrapped in BeginUpdate/EndUpdate, with inherited parameters added
            // before the category's own.
            ParametryControlReal.BeginUpdate();
            ParametryControlReal.Groups.Clear();
            foreach (parParametr parametr in sp.parKategoria.ParametryDziedziczone)
            {
                parParametr p = parametr;
                parKategoriaEditorControl.DodajParametr(p, ParametryControlReal, true);
            }
            foreach (parParametr parametr in sp.parKategoria.parParametrs)
            {
                parParametr p = parametr;
                parKategoriaEditorControl.DodajParametr(p, ParametryControlReal, true);
            }
            // On even document types every added parameter is made read-only.
            if (_presenter.DokumentCurrent.IdTypuDokumentu % 2 == 0)
            {
                magPozycjaDokumentuMagazynowegoEditorControl.UstawParametryNaReadonly(ParametryControlReal);
            }
            ParametryControlReal.EndUpdate();
            // Each call adds a handler that copies the category's current parameters back into
            // sp.Parametry whenever a child of the category changes.
            sp.parKategoria.ChildChanged += delegate { sp.Parametry = sp.parKategoria.PobierzParametry(); };
        }

        internal void UstawSpecyfikacjePartii()
        {
            // When batch management is off, the whole group is disabled and nothing else is
            // checked.
            if (SELTENIX.ERP.Mag.Client.Cops.Core.GetService<IFunctionalityService>().GetFunctionalityState("ZarzadzajPartiamiTowarow").Effective == FunctionalityStatus.Disabled)
            {
                _presenter.Scope.ViewForm.SetFunctionalityGroupState("SpecyfikacjePartii", GroupStateEnum.Disable);
            }
            else
            {
                // On even types, an existing line with no specifications only gets read-only
                // parameters, and the group state is left as it was.
                if (_presenter.DokumentCurrent.IdTypuDokumentu % 2 == 0 && !_presenter.PozycjaCurrent.IsNew && (_presenter.PozycjaCurrent.magSpecyfikacjaPartiiDokumentus == null || _presenter.PozycjaCurrent.magSpecyfikacjaPartiiDokumentus.Count == 0))
                {
                    magPozycjaDokumentuMagazynowegoEditorControl.UstawParametryNaReadonly(ParametryControlReal);
                }
                else if (_presenter.PozycjaCurrent.IdTowaru > 0)
                {
                    _presenter.Scope.ViewForm.SetFunctionalityGroupState("SpecyfikacjePartii", GroupStateEnum.Enable);
                    // Categories are fetched only after the grid's data source has been set at
                    // least once.
                    if (this.SpecyfikacjePartiiAktywne) 
                        _presenter.PobierzKategorie();
                }
                else
                {
                    // No product chosen yet (IdTowaru 0 or less), so the group stays visible but
                    // disabled.
                    _presenter.Scope.ViewForm.SetFunctionalityGroupState("SpecyfikacjePartii", GroupStateEnum.DisableInPlace);
                }
            }
        }

        private void partieView_DataSourceChanged(object sender, EventArgs e)
        {
            // With 0 specifications only the general fetch runs; with exactly 1 that row's
            // categories and parameters are loaded too; with 2 or more nothing is loaded here.
            if (_presenter.PozycjaCurrent.magSpecyfikacjaPartiiDokumentus.Count <= 1)
            {
                _presenter.PobierzKategorie();
                if (_presenter.PozycjaCurrent.magSpecyfikacjaPartiiDokumentus.Count == 1)
                {
                    _presenter.PobierzKategorie(_presenter.PozycjaCurrent.magSpecyfikacjaPartiiDokumentus[0]);
                    UstawParametryPartii(_presenter.PozycjaCurrent.magSpecyfikacjaPartiiDokumentus[0]);
                }
            }
            // Set on every data source change, which lets UstawSpecyfikacjePartii fetch categories
            // from then on.
            SpecyfikacjePartiiAktywne = true;
        }

        public void UstawParametryPartii(magSpecyfikacjaPartiiDokumentu sp)
        {
            // Per-row categories are fetched only when the row points to a batch or a code; the
            // panel is rebuilt either way.
            if (sp.IdPartii.HasValue || sp.IdKodu.HasValue)
            {
                _presenter.PobierzKategorie(sp);
            }
            UstawParametry(sp);
        }

        internal void Select(int pos)
        {
            // pos is used directly as a grid row handle, not as an index into the collection.
            partieView.FocusedRowHandle = pos;
        }

        /// <summary>
        /// False until partieView_DataSourceChanged first runs.
        /// </summary>
        bool SpecyfikacjePartiiAktywne = false;
        private void partieView_InitNewRow(object sender, InitNewRowEventArgs e)
        {
            switch (_presenter.DokumentCurrent.IdTypuDokumentu % 2)
            {
                case 1:
                    // On odd types the new row gets a clone of the product's category, or null
                    // when the product has none, so its parameters are edited on a separate
                    // object.
                    parKategoria kat = _presenter.PozycjaCurrent.TowarSimple.parKategoria == null ? null : _presenter.PozycjaCurrent.TowarSimple.parKategoria.Clone();
                    magSpecyfikacjaPartiiDokumentu parting = partieView.GetRow(e.RowHandle) as magSpecyfikacjaPartiiDokumentu;
                    // New rows start with the number "<auto>" and quantity 1, and the line is
                    // marked as listing its batches.
                    magSpecyfikacjaPartiiDokumentu.NumerPartiiProperty.Load(parting, "<auto>");
                    magSpecyfikacjaPartiiDokumentu.IloscProperty.Load(parting, 1m);
                    magSpecyfikacjaPartiiDokumentu.parKategoriaProperty.Load(parting, kat);
                    hanPozycjaZamowienia.CzyWyszczegolnicPartieProperty.Load(_presenter.PozycjaCurrent, true);
                    UstawParametry(parting);
                    break;
                default:
                    break;
            }
        }

        public void SetFocusAfterReadEAN(object newCurrent)
        {
            // Without a line, product or product category there is nothing to focus and the call
            // returns.
            if (_presenter.PozycjaCurrent == null || _presenter.PozycjaCurrent.TowarSimple == null || _presenter.PozycjaCurrent.TowarSimple.parKategoria == null)
                return;
            // After the grid gets focus, newCurrent, which must be a batch specification, becomes
            // the current row with the Ilosc column.
            _presenter.Scope.ViewForm.BeginFocusControl(partieControl, delegate(object o,AsyncArgs<bool> e) { SpecyfikacjePartiiDokumentu.SetCurrent((magSpecyfikacjaPartiiDokumentu)newCurrent, "Ilosc"); }); 
        }

        public void UstawParametryPartiiCurrent(magSpecyfikacjaPartiiDokumentu sp)
        {

            // The row is found through its index in the line's collection, and the panel is then
            // built from the helper's current row rather than from sp itself.
            partieView.FocusedRowHandle = partieView.GetRowHandle(_presenter.PozycjaCurrent.magSpecyfikacjaPartiiDokumentus.IndexOf(sp));
            UstawParametryPartii(SpecyfikacjePartiiDokumentu.Current);
        }

        
    }
}
