/*
 * Editor view for one trade-document line. The designer part binds its editors to a
 * hanPozycjaDokumentuHandlowego through BindingSource, and binds a grid of batch specifications
 * through a child binding source; this part adds number formats, lookups, field visibility and
 * edit rules. The presenter created in the constructor supplies the scope, the current line and
 * the current document, and every internal method reaches the ViewForm, commands and elements
 * through it. The Validating handlers on quantity, gross price and discount run a margin check and
 * cancel the edit when it fails, and the InvalidValue handlers supply the message. Batch
 * parameters are rebuilt in a nav-bar control whenever the current batch row or the grid's data
 * source changes. Whether IdTypuDokumentu is odd or even decides if new batch rows get defaults or
 * if their identifying fields are locked.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using SELTENIX.Core.Client;
using SELTENIX.Core.Client.Business;
using SELTENIX.Core.Client.Business.Interfaces;
using SELTENIX.Core.Client.Business.Scopes;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Controls.AutoComplete;
using SELTENIX.Core.Controls.Helpers;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Mag.BO;
using SELTENIX.ERP.Mag.Client.Editors.Common;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using SELTENIX.ERP.Par.BO;
using SELTENIX.ERP.Par.WinForms;

namespace SELTENIX.ERP.Mag.WinForms.Views
{
    [EditorControl(ScopedType = typeof(hanPozycjaDokumentuHandlowego))]
    public partial class hanPozycjaDokumentuHandlowegoEditorControl :
        UserControl, ITransferrableView, IView, IBindingSourceContainer, ISetEanFocus
    {
        /// <summary>
        /// UstawParametry reads this reference: the parameter panel is made visible only when its
        /// effective status is not Disabled.
        /// </summary>
        public static StaticFunctionalityRef sParametryFunctionalityRef = new StaticFunctionalityRef("Parametry");

        private hanPozycjaDokumentuHandlowegoEditorPresenter _presenter;
        /// <summary>
        /// Created lazily by the SpecyfikacjePartiiDokumentu getter, which wraps partieView; read
        /// it through that property, never through this field.
        /// </summary>
        private ICurrencyProvider<magSpecyfikacjaPartiiDokumentu> _SpecyfikacjePartiiDokumentu;
        /// <summary>
        /// Starts false and is set by partieView_DataSourceChanged. UstawSpecyfikacjePartii reloads
        /// categories only once this is true.
        /// </summary>
        private bool SpecyfikacjePartiiAktywne;

        public hanPozycjaDokumentuHandlowegoEditorControl()
        {
            // Must come first: the presenter, InitFormats and the SpecyfikacjePartiiDokumentu
            // getter all use controls built here, and that getter wraps partieView.
            InitializeComponent();
            _presenter = new hanPozycjaDokumentuHandlowegoEditorPresenter(this);
            InitFormats();
            // Touching the property creates the grid helper, so batch-row focus changes start
            // driving the parameter panel from construction on.
            this.SpecyfikacjePartiiDokumentu.CurrentChanged += SpecyfikacjePartiiDokumentu_CurrentChanged;
        }


        /// <summary>
        /// Follows the focused batch row and shows its parameters in ParametryControlReal.
        /// </summary>
        void SpecyfikacjePartiiDokumentu_CurrentChanged(object sender, EventArgs e)
        {
            // Skips the work while the scope is being torn down, before data is loaded, or when no
            // row is focused, because the calls below read the presenter's current line.
            if (this._presenter.Scope.IsDisposing || this._presenter.Scope.DataSet == null || this.SpecyfikacjePartiiDokumentu.Current == null) return;
            if (this._presenter.PozycjaCurrent.magSpecyfikacjaPartiiDokumentus.Count > 0)
                this._presenter.PobierzKategorie();
            UstawParametryPartii(this.SpecyfikacjePartiiDokumentu.Current);
        }


        /// <summary>
        /// Runs after InitializeComponent, so the limits set here replace the ones the designer
        /// gave these editors.
        /// </summary>
        private void InitFormats()
        {
            FormattingHelper.ApplyFormat(null, "n2", this.CenaNettoControl, this.CenaBruttoControl, this.RabatControl, this.WartoscNettoControl,
                this.WartoscBruttoControl, this.CenaNettoPoRabacieControl, this.CenaBruttoPoRabacieControl,
                this.cenaBruttoZakupuSpinEdit, this.wartoscZakupuBruttoSpinEdit, this.marzaBruttoSpinEdit, this.marzaNettoSpinEdit, this.marzaVATSpinEdit);
            // Quantities show three decimals and money fields two; the grid's quantity column is
            // formatted like the main quantity editor.
            FormattingHelper.ApplyFormat(null, "n3", this.IloscControl, this.colIlosc);
            ValueLimitHelper.ApplyMinValue(0, this.CenaNettoControl, this.CenaBruttoControl, this.IloscControl,
                this.cenaBruttoZakupuSpinEdit, this.wartoscZakupuBruttoSpinEdit, this.colIlosc);
            // Bounds the discount to 0 through 99.99. This replaces the designer's symmetric
            // range, so a negative discount is rejected.
            ValueLimitHelper.ApplyMinMaxValue(0M, 99.99M, this.RabatControl);
        }


        /// <summary>
        /// Gives each lookup editor its query setup from the presenter, and adds grid editors for
        /// the batch-number and variant columns.
        /// </summary>
        private void InitLookups()
        {
            this._presenter.InitLookupTowarRepositoryItem(this.TowarControl.Properties);
            this._presenter.InitLookupJednostkaRepositoryItem(this.JednostkaControl.Properties);
            this._presenter.InitLookupTypCenyRepositoryItem(this.TypCenyControl.Properties);
            this._presenter.InitLookupStawkaVatRepositoryItem(this.StawkaVatControl.Properties);
            this._presenter.InitLookupPartiaRepositoryItem(this.PartiaControl.Properties);
            this._presenter.InitLookupMagazynRepositoryItem(this.magazynControl.Properties);

            // The batch-number column gets an autocomplete editor. UstawLookupPartii later removes
            // it again for documents whose type id is odd.
            AutoCompleteRepositoryItem agri = new AutoCompleteRepositoryItem();
            this.partieControl.RepositoryItems.Add(agri);
            this.colNumerPartii.ColumnEdit = agri;
            this._presenter.InitLookupSpecyfikacjePartii(agri);

            // The variant column is editable with a lookup only when the scope's DistinctName ends
            // in "_Przychod". Otherwise the column is made read-only. A null DistinctName counts
            // as the read-only case.
            if (_presenter.Scope.DistinctName != null &&
                _presenter.Scope.DistinctName.EndsWith("_Przychod"))
            {
                AutoCompleteRepositoryItem wariant = new AutoCompleteRepositoryItem();
                this.partieControl.RepositoryItems.Add(wariant);
                this.colWariant.ColumnEdit = wariant;
                this._presenter.InitLookupWariantRepositoryItem(wariant);
            }
            else
                this.colWariant.OptionsColumn.AllowEdit = false;
        }


        /// <summary>
        /// Everything here goes through _presenter.Scope and its ViewForm, which the constructor
        /// never touches.
        /// </summary>
        internal void Created()
        {
            InitLookups();

            // In an UpdateScope the form opens with the quantity editor focused. Otherwise the
            // startup control is left to SetInitialFocus.
            if (this._presenter.Scope is UpdateScope)
                this._presenter.Scope.ViewForm.StartupControl = IloscControl;

            // Registers the group before UstawSpecyfikacjePartii switches its state between
            // Disabled, Normal and Hidden.
            _presenter.Scope.ViewForm.RegisterFunctionalityGroup("SpecyfikacjePartii");
            // This checks the parameter functionality reference on towTowarEditorControl, not this
            // class's sParametryFunctionalityRef.
            if (SELTENIX.ERP.Mag.WinForms.Editors.towTowarEditorControl.sParametryFunctionalityRef.Value.Effective == FunctionalityStatus.Disabled)
            {
                _presenter.Scope.ViewForm.SetEnabled(this.ParametryControlReal, false, "WylaczonaFunkcjonalnoscParametry");
            }
        }

        #region ITransferrableView Members

        /// <summary>
        /// Builds the list of controls this view exposes, dropping labels and any control that the
        /// current scope or application variant hides.
        /// </summary>
        public IList<Control> TransferrableControls
        {
            get
            {
                List<Control> controlList = new List<Control>();
                // These name arrays are compared against each child's Name, so renaming a control
                // in the designer silently changes which fields are hidden.
                String[] aiNieWyswietlaneWPrzychodzie = new String[] { this.TypCenyControl.Name };
                String[] aiNieWyswietlaneWTowarze = new String[] { this.magazynControl.Name };
                String[] aiNieWyswietlaneWMarzy = new String[] { this.CenaNettoControl.Name, CenaNettoPoRabacieControl.Name, WartoscNettoControl.Name, };
                String[] aiWyswietlaneWMarzy = new String[] { cenaBruttoZakupuSpinEdit.Name, wartoscZakupuBruttoSpinEdit.Name, marzaBruttoSpinEdit.Name, marzaNettoSpinEdit.Name, marzaVATSpinEdit.Name };
                foreach (var lControl in this.Controls)
                {
                    if (lControl is Label) continue;
                    // IndexOf must be above 0, so "Przychod" has to appear after the first
                    // character. For example, "Marza_Przychod" gives 6 and hides the price-type
                    // editor.
                    if (aiNieWyswietlaneWPrzychodzie.Contains((lControl as Control).Name)
                        && _presenter.Scope.DistinctName.IndexOf("Przychod") > 0)
                    {
                        continue;
                    }
                    if (aiNieWyswietlaneWTowarze.Contains((lControl as Control).Name)
                        && (SELTENIX.Core.Interfaces.Ops.VersionInfo.Application == ApplicationEnum.SfbER &&
                            SELTENIX.Core.Interfaces.Ops.VersionInfo.ApplicationVariant == AppVariantEnum.Full))
                    {
                        continue;
                    }
                    // In both margin scopes the netto price and value fields are dropped.
                    // "Marza_Przychod" also drops the VAT rate and the purchase and margin fields,
                    // so those fields remain only in "Marza_Rozchod".
                    if (_presenter.Scope.DistinctName == "Marza_Rozchod" || _presenter.Scope.DistinctName == "Marza_Przychod")
                    {
                        if (aiNieWyswietlaneWMarzy.Contains((lControl as Control).Name))
                        {
                            continue;
                        }
                        if (_presenter.Scope.DistinctName == "Marza_Przychod")
                        {
                            if ((lControl as Control).Name == this.StawkaVatControl.Name)
                            {
                                continue;
                            }
                            if (aiWyswietlaneWMarzy.Contains((lControl as Control).Name))
                            {
                                continue;
                            }
                        }
                    }
                    else
                    {
                        if (aiWyswietlaneWMarzy.Contains((lControl as Control).Name))
                        {
                            continue;
                        }
                    }
                    // Inserting at the front reverses the designer's Add order. OpisControl, added
                    // last, comes first, and ParametryControl, added first, comes last.
                    controlList.Insert(0, (Control)lControl);
                }
                return controlList;
            }
        }

        #endregion

        #region IView Members


        public IPresenter IPresenter
        {
            get { return this._presenter; }
        }

        #endregion

        #region IBindingSourceContainer Members

        BindingSource IBindingSourceContainer.BindingSource
        {
            get { return this.BindingSource; }
        }

        #endregion


        public void UstawFocusNaTowar()
        {
            this.TowarControl.Focus();
        }


        public void UstawFocusNaIlosc()
        {
            this.IloscControl.Focus();
        }


        /// <summary>
        /// Messages from the last quantity validation, which IloscControl_InvalidValue turns into
        /// the error text.
        /// </summary>
        ICollection<string> iloscInvalids;
        /// <summary>
        /// Gathers quantity errors first. If the quantity differs from the stored original
        /// base-unit quantity, it also runs the document's margin check, and a failure cancels the
        /// edit and adds the margin message.
        /// </summary>
        private void IloscControl_Validating(object sender, CancelEventArgs e)
        {
            iloscInvalids = WalidacjaPozycjiDokumentu.WalidujIlosc((IPozycjaDokumentu)BindingSource.Current, sender, e, false);
            var sp = (BaseEdit)sender;
            decimal value = 0;

            // A cleared editor is not margin-checked; only the messages gathered above apply.
            if (sp.EditValue == null)
                return;
            else
                value = (decimal)sp.EditValue;

            hanPozycjaDokumentuHandlowego lPozycja = this._presenter.PozycjaCurrent;
            hanDokumentHandlowy lDokumentCurrent = this._presenter.DokumentCurrent;

            if (lDokumentCurrent == null)
                return;

            if (value != lPozycja.IloscWJednostcePodstawowejOld)
            {
                if (!hanDokumentHandlowyEditorControl.WalidacjaPozycjaMarza(lPozycja, lDokumentCurrent))
                {
                    e.Cancel = true;
                    iloscInvalids.Add(hanDokumentHandlowyEditorControl.lkTowarVATMarzaZmianaIlosc.Localize());
                }
            }
        }

        /// <summary>
        /// Shows every gathered message, one per line. When there are none, the editor's own error
        /// text is left as it is.
        /// </summary>
        private void IloscControl_InvalidValue(object sender, DevExpress.XtraEditors.Controls.InvalidValueExceptionEventArgs e)
        {
            if (this.iloscInvalids != null && this.iloscInvalids.Count > 0)
            {
                StringBuilder lStringBuilder = new StringBuilder();
                foreach (String str in this.iloscInvalids)
                    lStringBuilder.AppendLine(str);

                e.ErrorText = lStringBuilder.ToString();
                e.ExceptionMode = DevExpress.XtraEditors.Controls.ExceptionMode.DisplayError;
            }
        }


        /// <summary>
        /// Focus starts on the product editor, unless the scope's elements carry "WybierzPartie"
        /// set to true; then it starts on the batch grid.
        /// </summary>
        internal void SetInitialFocus()
        {
            _presenter.Scope.ViewForm.StartupControl = TowarControl;
            if (_presenter.Scope.Elements.ContainsKey("WybierzPartie") &&
                (bool)_presenter.Scope.Elements["WybierzPartie"])
            {
                _presenter.Scope.ViewForm.StartupControl = partieControl;
            }
        }

        /// <summary>
        /// All four editors use the same reason key, so UstawNazwaTowaruDostepny, which uses that
        /// key too, acts on the same state for the product and unit editors.
        /// </summary>
        internal void UstawMagazynDostepny(bool enable)
        {
            _presenter.Scope.ViewForm.SetEnabled(magazynControl, enable, "JestDokumentMagazynowy");
            _presenter.Scope.ViewForm.SetEnabled(TowarControl, enable, "JestDokumentMagazynowy");
            _presenter.Scope.ViewForm.SetEnabled(JednostkaControl, enable, "JestDokumentMagazynowy");
            _presenter.Scope.ViewForm.SetEnabled(PartiaControl, enable, "JestDokumentMagazynowy");
        }

        internal void UstawNazwaTowaruDostepny(bool enable)
        {
            _presenter.Scope.ViewForm.SetEnabled(TowarControl, enable, "JestDokumentMagazynowy");
            _presenter.Scope.ViewForm.SetEnabled(JednostkaControl, enable, "JestDokumentMagazynowy");
        }


        #region MARKUP_Walidacja
        /// <summary>
        /// Only documents with IdTypuDokumentu 53 or 9 are checked. When the gross price no longer
        /// equals the stored original discounted gross price, a failed margin check cancels the
        /// edit.
        /// </summary>
        private void CenaBruttoControl_Validating(object sender, CancelEventArgs e)
        {
            hanPozycjaDokumentuHandlowego lPozycja = this._presenter.PozycjaCurrent;
            hanDokumentHandlowy lDokumentCurrent = this._presenter.DokumentCurrent;

            if (lDokumentCurrent == null)
                return;

            var sp = (BaseEdit)sender;
            decimal value = 0;

            if (sp.EditValue == null)
                return;
            else
                value = (decimal)sp.EditValue;


            if (lDokumentCurrent.IdTypuDokumentu == 53 ||
                lDokumentCurrent.IdTypuDokumentu == 9)
            {
                if (value != lPozycja.CenaBruttoPoRabacieOld)
                {
                    if (!hanDokumentHandlowyEditorControl.WalidacjaPozycjaMarza(lPozycja, lDokumentCurrent))
                    {
                        e.Cancel = true;
                    }
                }
            }
        }

        /// <summary>
        /// For the same two document types, this computes the discounted gross price the new
        /// discount would give and runs the margin check only if that differs from the original.
        /// </summary>
        private void RabatControl_Validating(object sender, CancelEventArgs e)
        {
            hanPozycjaDokumentuHandlowego lPozycja = this._presenter.PozycjaCurrent;
            hanDokumentHandlowy lDokumentCurrent = this._presenter.DokumentCurrent;

            if (lDokumentCurrent == null)
                return;

            var sp = (BaseEdit)sender;
            decimal value = 0;

            if (sp.EditValue == null)
                return;
            else
                value = (decimal)sp.EditValue;

            if (lDokumentCurrent.IdTypuDokumentu == 53 ||
               lDokumentCurrent.IdTypuDokumentu == 9)
            {
                // A missing gross price counts as 0, so the computed price is 0 and is compared
                // with the original as it stands.
                decimal lCenaBrutto = lPozycja.CenaBrutto ?? 0;
                // Example: gross price 200 and discount 10 give 200 - 20 = 180. The result is
                // rounded to Konfig.Zaokraglanie places, with halves away from zero, before the
                // comparison.
                if (Math.Round(lCenaBrutto - lCenaBrutto * value / 100, Konfig.Zaokraglanie, MidpointRounding.AwayFromZero) != lPozycja.CenaBruttoPoRabacieOld)
                {
                    if (!hanDokumentHandlowyEditorControl.WalidacjaPozycjaMarza(lPozycja, lDokumentCurrent))
                    {
                        e.Cancel = true;
                    }
                }
            }
        }

        private void RabatControl_InvalidValue(object sender, DevExpress.XtraEditors.Controls.InvalidValueExceptionEventArgs e)
        {
            e.ErrorText = hanDokumentHandlowyEditorControl.lkTowarVATMarzaZmianaCena.Localize();
            e.ExceptionMode = DevExpress.XtraEditors.Controls.ExceptionMode.DisplayError;
        }

        private void CenaBruttoControl_InvalidValue(object sender, DevExpress.XtraEditors.Controls.InvalidValueExceptionEventArgs e)
        {
            e.ErrorText = hanDokumentHandlowyEditorControl.lkTowarVATMarzaZmianaIlosc.Localize();
            e.ExceptionMode = DevExpress.XtraEditors.Controls.ExceptionMode.DisplayError;
        }
        #endregion



        /// <summary>
        /// Created on first access over partieView, and gives the focused batch row plus a way to
        /// set it.
        /// </summary>
        public ICurrencyProvider<SELTENIX.ERP.Mag.BO.magSpecyfikacjaPartiiDokumentu> SpecyfikacjePartiiDokumentu
        {
            get
            {
                if (this._SpecyfikacjePartiiDokumentu == null)
                    this._SpecyfikacjePartiiDokumentu = new CurrentChildGridHelper<magSpecyfikacjaPartiiDokumentu>(this.partieView);

                return this._SpecyfikacjePartiiDokumentu;
            }
        }

        internal void PokazPartie()
        {
            // Moves focus to the batch grid asynchronously, with nothing to do once focus arrives.
            _presenter.Scope.ViewForm.BeginFocusControl(partieControl, delegate(object o, AsyncArgs<bool> e) { });
        }

        internal void AffterShow()
        {
        }

        internal void BeforeShow()
        {
        }

        /// <summary>
        /// For an odd document type id the batch-number column loses its lookup and becomes plain
        /// text. For an even one the expiry-date column can no longer be edited or focused, and the
        /// barcode column can no longer be edited.
        /// </summary>
        internal void UstawLookupPartii()
        {
            if (_presenter.DokumentCurrent.IdTypuDokumentu % 2 == 1)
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

        /// <summary>
        /// Blocks editing of a batch's identifying fields on rows already saved under an even
        /// document type id. New rows, quantity and variant stay editable.
        /// </summary>
        private void partieView_ShowingEditor(object sender, CancelEventArgs e)
        {
            magSpecyfikacjaPartiiDokumentu sp = (magSpecyfikacjaPartiiDokumentu)this.partieView.GetFocusedRow();
            if (sp == null) return;

            // The parent document is taken from the line's parent first, then from its
            // DokumentHandlowy property. Without either, nothing is blocked.
            hanDokumentHandlowy lDokumentHandlowy = this._presenter.PozycjaCurrent.GetParenthanDokumentHandlowy();
            if (lDokumentHandlowy == null)
                lDokumentHandlowy = this._presenter.PozycjaCurrent.DokumentHandlowy;
            if (lDokumentHandlowy == null)
                return;

            if ((this.partieView.FocusedColumn.FieldName == magPartia.NumerPartiiProperty.Name ||
                this.partieView.FocusedColumn.FieldName == magPartia.DataWaznosciProperty.Name ||
                this.partieView.FocusedColumn.FieldName == magPartia.Data1Property.Name ||
                this.partieView.FocusedColumn.FieldName == magPartia.Data2Property.Name ||
                this.partieView.FocusedColumn.FieldName == magPartia.Tekst1Property.Name ||
                this.partieView.FocusedColumn.FieldName == magPartia.Tekst2Property.Name ||
                this.partieView.FocusedColumn.FieldName == magPartia.KodKreskowyProperty.Name)
                && (lDokumentHandlowy.IdTypuDokumentu % 2 == 0) && !sp.IsNew)
            {
                e.Cancel = true;
            }

        }

        /// <summary>
        /// Rebinds the grid to the current line's batch collection and redraws it. Call this
        /// whenever the presenter's current line changes.
        /// </summary>
        internal void UpdatePartieGrid()
        {
            this.magSpecyfikacjaPartiiDokumentusBindingSource.DataSource = this._presenter.PozycjaCurrent.magSpecyfikacjaPartiiDokumentus;
            this.partieView.RefreshData();
        }
        internal void UstawIlosc(bool enable)
        {
            _presenter.Scope.ViewForm.SetEnabled(IloscControl, enable, magPozycjaDokumentuMagazynowego.lkIloscWyliczonaPrzezPartie.Key);
        }

        /// <summary>
        /// Rebuilds the parameter panel from the batch row's category: inherited parameters first,
        /// then the category's own.
        /// </summary>
        public void UstawParametry(magSpecyfikacjaPartiiDokumentu sp)
        {
            if (_presenter == null || _presenter.Scope == null ||
                _presenter.Scope.IsDisposing ||
                _presenter.Scope.DataSet == null ||
                sp == null) return;
            // A row without a category clears the panel and leaves its visibility as it is.
            if (sp.parKategoria == null) { ParametryControlReal.Groups.Clear(); return; }

            if (!ParametryControlReal.Visible &&
                sParametryFunctionalityRef.Value.Effective != FunctionalityStatus.Disabled)
                ParametryControlReal.Visible = true;

            _presenter.WykluczParametrowTowaru(sp);

            // BeginUpdate and EndUpdate wrap the clear and refill, so the nav bar redraws once.
            ParametryControlReal.BeginUpdate();
            this.ParametryControlReal.Groups.Clear();
            parParametr parametr;
            foreach (var param in sp.parKategoria.ParametryDziedziczone)
            {
                parametr = param;
                parKategoriaEditorControl.DodajParametr(parametr, ParametryControlReal, true);
            }
            foreach (var param in sp.parKategoria.parParametrs)
            {
                parametr = param;
                parKategoriaEditorControl.DodajParametr(parametr, ParametryControlReal, true);
            }

            // For an even document type id, the parameters are shown but made read-only.
            if (_presenter.DokumentCurrent.IdTypuDokumentu % 2 == 0)
            {
                magPozycjaDokumentuMagazynowegoEditorControl.UstawParametryNaReadonly(ParametryControlReal);
            }
            ParametryControlReal.EndUpdate();

            // Each change in the category's children writes the recomputed parameters back to the
            // batch row's Parametry. The handler is added on each call.
            sp.parKategoria.ChildChanged += delegate(object o, Csla.Core.ChildChangedEventArgs e)
                {
                    sp.Parametry = sp.parKategoria.PobierzParametry();
                };
        }


        /// <summary>
        /// Sets up the batch grid and its commands from the batch functionality state, from whether
        /// the line comes from an order, and from whether the line has a product.
        /// </summary>
        internal void UstawSpecyfikacjePartii()
        {
            // With batch management off, the whole group is disabled and the add, insert and
            // delete commands are marked unavailable when the scope has them.
            if (SELTENIX.ERP.Mag.Client.Cops.Core.GetService<SELTENIX.Core.Client.Interfaces.IFunctionalityService>().GetFunctionalityState("ZarzadzajPartiamiTowarow").Effective
                == FunctionalityStatus.Disabled)
            {
                _presenter.Scope.ViewForm.SetFunctionalityGroupState("SpecyfikacjePartii", GroupStateEnum.Disabled);
                if (_presenter.Scope.Commands.ContainsKey("DodajPartie"))
                    _presenter.Scope.Commands["DodajPartie"].SetStatus(magPozycjaDokumentuMagazynowegoEditorControl.lkNieDostepnePrzyRealizacjiZamowienia.Key, GinaCommandStatus.NotAvailable);
                if (_presenter.Scope.Commands.ContainsKey("WstawPartie"))
                    _presenter.Scope.Commands["WstawPartie"].SetStatus(magPozycjaDokumentuMagazynowegoEditorControl.lkNieDostepnePrzyRealizacjiZamowienia.Key, GinaCommandStatus.NotAvailable);
                if (_presenter.Scope.Commands.ContainsKey("Usun"))
                    _presenter.Scope.Commands["Usun"].SetStatus(magPozycjaDokumentuMagazynowegoEditorControl.lkNieDostepnePrzyRealizacjiZamowienia.Key, GinaCommandStatus.NotAvailable);
            }
            else
            {
                // A line tied to an order item has its batch grid disabled and its batch
                // collection frozen against edits, additions and removals.
                if (_presenter.PozycjaCurrent != null
                    && _presenter.PozycjaCurrent.IdPozycjiZamowienia.HasValue
                    && _presenter.PozycjaCurrent.magSpecyfikacjaPartiiDokumentus != null)
                {
                    _presenter.Scope.ViewForm.SetEnabled(this.partieControl, false, magPozycjaDokumentuMagazynowegoEditorControl.lkNieDostepnePrzyRealizacjiZamowienia.Key);

                    _presenter.PozycjaCurrent.magSpecyfikacjaPartiiDokumentus.AllowEdit = false;
                    _presenter.PozycjaCurrent.magSpecyfikacjaPartiiDokumentus.AllowNew = false;
                    _presenter.PozycjaCurrent.magSpecyfikacjaPartiiDokumentus.AllowRemove = false;

                    if (_presenter.Scope.Commands.ContainsKey("DodajPartie"))
                        _presenter.Scope.Commands["DodajPartie"].SetStatus(magPozycjaDokumentuMagazynowegoEditorControl.lkNieDostepnePrzyRealizacjiZamowienia.Key, GinaCommandStatus.NotAvailable);
                    if (_presenter.Scope.Commands.ContainsKey("WstawPartie"))
                        _presenter.Scope.Commands["WstawPartie"].SetStatus(magPozycjaDokumentuMagazynowegoEditorControl.lkNieDostepnePrzyRealizacjiZamowienia.Key, GinaCommandStatus.NotAvailable);
                    if (_presenter.Scope.Commands.ContainsKey("Usun"))
                        _presenter.Scope.Commands["Usun"].SetStatus(magPozycjaDokumentuMagazynowegoEditorControl.lkNieDostepnePrzyRealizacjiZamowienia.Key, GinaCommandStatus.NotAvailable);
                }

                // A saved line under an even document type id with no batch rows only gets
                // read-only parameters. Otherwise the group is shown when the line has a product,
                // and hidden when it has none.
                if (_presenter.DokumentCurrent.IdTypuDokumentu % 2 == 0 &&
                    !this._presenter.PozycjaCurrent.IsNew &&
                    (_presenter.PozycjaCurrent.magSpecyfikacjaPartiiDokumentus == null ||
                    _presenter.PozycjaCurrent.magSpecyfikacjaPartiiDokumentus.Count == 0))
                {
                    magPozycjaDokumentuMagazynowegoEditorControl.UstawParametryNaReadonly(ParametryControlReal);
                }
                else if (_presenter.PozycjaCurrent.IdTowaru > 0)
                {
                    _presenter.Scope.ViewForm.SetFunctionalityGroupState("SpecyfikacjePartii", GroupStateEnum.Normal);
                    // Categories are reloaded here only after the grid has been bound at least
                    // once.
                    if (SpecyfikacjePartiiAktywne)
                        _presenter.PobierzKategorie();
                }
                else
                {
                    _presenter.Scope.ViewForm.SetFunctionalityGroupState("SpecyfikacjePartii", GroupStateEnum.Hidden);
                }
            }
        }

        /// <summary>
        /// With zero rows, only the line-level categories load. With exactly one, that row's
        /// categories and parameters load as well. With two or more, parameters follow the focused
        /// row through the CurrentChanged handler instead.
        /// </summary>
        private void partieView_DataSourceChanged(object sender, EventArgs e)
        {
            if (_presenter.PozycjaCurrent.magSpecyfikacjaPartiiDokumentus.Count <= 1)
            {
                _presenter.PobierzKategorie();
                if (_presenter.PozycjaCurrent.magSpecyfikacjaPartiiDokumentus.Count == 1)
                {
                    _presenter.PobierzKategorie(_presenter.PozycjaCurrent.magSpecyfikacjaPartiiDokumentus[0]);
                    UstawParametryPartii(_presenter.PozycjaCurrent.magSpecyfikacjaPartiiDokumentus[0]);
                }
            }
            SpecyfikacjePartiiAktywne = true;
        }

        /// <summary>
        /// Loads categories for the row only when it already has a batch id, then shows its
        /// parameters.
        /// </summary>
        public void UstawParametryPartii(magSpecyfikacjaPartiiDokumentu sp)
        {
            if (sp.IdPartii.HasValue)
            {
                _presenter.PobierzKategorie(sp);
            }
            UstawParametry(sp);
        }

        /// <summary>
        /// pos is a grid row handle, not a list index.
        /// </summary>
        internal void Select(int pos)
        {
            partieView.FocusedRowHandle = pos;
        }

        /// <summary>
        /// For an odd document type id, a new batch row starts as "&lt;auto&gt;" with quantity 1,
        /// marks the line as itemising batches, and gets a copy of the product's category so edits
        /// do not reach the product. For an even type id, the new row's batch number is validated
        /// at once.
        /// </summary>
        private void partieView_InitNewRow(object sender, DevExpress.XtraGrid.Views.Grid.InitNewRowEventArgs e)
        {
            magSpecyfikacjaPartiiDokumentu sp;
            if (_presenter.DokumentCurrent.IdTypuDokumentu %2 == 1)
            {
                sp = partieView.GetRow(e.RowHandle) as magSpecyfikacjaPartiiDokumentu;
                magSpecyfikacjaPartiiDokumentu.NumerPartiiProperty.Load(sp, "<auto>");
                magSpecyfikacjaPartiiDokumentu.IloscProperty.Load(sp, 1M);

                hanPozycjaDokumentuHandlowego.CzyWyszczegolnicPartieProperty.Load(_presenter.PozycjaCurrent, true);

                if (_presenter.PozycjaCurrent.TowarSimple.parKategoria != null)
                {
                    parKategoria kategoria = _presenter.PozycjaCurrent.TowarSimple.parKategoria.Clone();
                    magSpecyfikacjaPartiiDokumentu.parKategoriaProperty.Load(sp, kategoria);
                    UstawParametry(sp);
                }
            }
            else
            {
                sp = partieView.GetRow(e.RowHandle) as magSpecyfikacjaPartiiDokumentu;
                sp.Validate(magSpecyfikacjaPartiiDokumentu.NumerPartiiProperty.Name);
            }
        }

        /// <summary>
        /// After a barcode read, focuses the batch grid and makes the given row current with its
        /// quantity cell active. Products without a category are skipped.
        /// </summary>
        public void SetFocusAfterReadEAN(object newCurrent)
        {
            if (_presenter.PozycjaCurrent == null 
                || _presenter.PozycjaCurrent.TowarSimple == null 
                || _presenter.PozycjaCurrent.TowarSimple.parKategoria == null) return;

            _presenter.Scope.ViewForm.BeginFocusControl(this.partieControl, delegate(object o, AsyncArgs<bool> e)
            {
                this.SpecyfikacjePartiiDokumentu.SetCurrent((magSpecyfikacjaPartiiDokumentu)newCurrent, "Ilosc");
            });
        }

        public void UstawParametryPartiiCurrent(magSpecyfikacjaPartiiDokumentu sp)
        {
            // Converts the row's list index to a row handle; changing the focus updates Current,
            // and the parameters are then shown for it.
            partieView.FocusedRowHandle = partieView.GetRowHandle(_presenter.PozycjaCurrent.magSpecyfikacjaPartiiDokumentus.IndexOf(sp));
            UstawParametryPartii(SpecyfikacjePartiiDokumentu.Current);
        }
    }
}
