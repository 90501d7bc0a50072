/*
 * Edits a stock-count document: a positions grid bound to the document, a batches grid for the
 * focused position, and a parameter panel for the focused batch. When a position gains focus, the
 * presenter loads its category and, if needed, its batches, and the batches grid is rebound to
 * them. When a batch gains focus, the parameter groups are rebuilt from its category. The
 * ShowingEditor handlers decide which cells open: prices only for surplus or new batches, and
 * nothing until a product is chosen. Created must run after construction so the product and
 * variant lookup editors exist. ConfigureLinkHelpers needs the scope's current document to be
 * loaded.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using SELTENIX.Core.Client;
using SELTENIX.Core.Client.Business;
using SELTENIX.Core.Client.Business.Interfaces;
using SELTENIX.Core.Controls.Controls;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Mag.Client.Editors.Common;
using SELTENIX.Core.Controls.Helpers;

namespace SELTENIX.ERP.Mag
{
    [EditorControl(ScopedType = typeof(SELTENIX.ERP.Mag.BO.magRemanent))]
    public partial class magRemanentEditorControl : System.Windows.Forms.UserControl, ITransferrableView, IBindingSourceContainer
    {
        /// <summary>
        /// Created in the constructor; every data lookup in this control goes through its Scope and
        /// helper methods.
        /// </summary>
        private magRemanentEditorPresenter _presenter;

        /// <summary>
        /// Shared by all instances; UstawParametry reads its Value.Effective to decide whether the
        /// parameter panel may be shown.
        /// </summary>
        public static StaticFunctionalityRef sParametryFunctionalityRef = new StaticFunctionalityRef("Parametry");
        
        public magRemanentEditorControl()
        {
            // Must run first, because every grid, column and binding source used below is created
            // inside it.
            InitializeComponent();

            pozycjaRemanentuGridView.FocusedRowChanged += pozycjaRemanentuGridView_FocusedRowChanged;

            _presenter = new magRemanentEditorPresenter(this);
            InitFormats();

            // After a saved layout is restored, its sorting, grouping and filters are cleared, so
            // a restored layout cannot reorder or hide positions.
            pozycjaRemanentuGridView.AfterRestoreLayout += delegate 
            {
                pozycjaRemanentuGridView.ClearSorting();
                pozycjaRemanentuGridView.ClearGrouping();
                pozycjaRemanentuGridView.ClearColumnsFilter();
            };

            // Reading Partie here builds its helper over the batches grid during construction, so
            // batch focus changes drive the parameter panel from the start.
            Partie.CurrentChanged += Partie_CurrentChanged;
        }

        /// <summary>
        /// Does nothing while the scope is being disposed, has no data set, or no batch is focused.
        /// Otherwise the category is loaded before UstawParametry reads sp.parKategoria.
        /// </summary>
        private void Partie_CurrentChanged(object sender, EventArgs e)
        {
            if(_presenter.Scope.IsDisposing || _presenter.Scope.DataSet == null || Partie.Current == null) return;
            _presenter.PobierzKategorie(Partie.Current);

            UstawParametry(Partie.Current);
        }

        public void UstawParametry(BO.magPartiaRemanentu sp)
        {
            if (_presenter.Scope.IsDisposing || _presenter.Scope.DataSet == null) return;
            // A batch without a category gets an empty panel; the panel's visibility is left as it
            // was.
            if (sp.parKategoria == null) { ParametryControlReal.Groups.Clear(); return; }
            // The panel is only ever switched on here, and only while the functionality is not
            // Unavailable; it is never hidden again by this method.
            if (!ParametryControlReal.Visible && (sParametryFunctionalityRef.Value.Effective != FunctionalityStatus.Unavailable))
                ParametryControlReal.Visible = true;

            _presenter.WykluczParametrowTowaru(sp);

            ParametryControlReal.BeginUpdate();
            ParametryControlReal.Groups.Clear();

            bool isWZ = false;

            // The flag is true when the document is not editable or the batch points to an
            // existing batch (IdPartii set). It is passed to every DodajParametr call; for
            // example, an editable document with a new batch gives false.
            if (!_presenter.magRemanentCurrent.IsEditable || sp.IdPartii != null) isWZ = true;
            else isWZ = false;


            // Inherited parameters are added before the category's own ones. BeginUpdate/EndUpdate
            // around both loops defer redrawing until all groups exist.
            foreach (Par.BO.parParametr pp in sp.parKategoria.ParametryDziedziczone)
            {
                Par.WinForms.parKategoriaEditorControl.DodajParametr(pp, ParametryControlReal, true, false, isWZ);
            }

            foreach (Par.BO.parParametr pp in sp.parKategoria.parParametrs)
            {
                Par.WinForms.parKategoriaEditorControl.DodajParametr(pp, ParametryControlReal, true, false, isWZ);
            }

            ParametryControlReal.EndUpdate();
            
            
            // Whenever a child of the category changes, sp.Parametry is recomputed from the whole
            // category, so the batch row follows the panel's edits.
            sp.parKategoria.ChildChanged += (o, e) => { sp.Parametry = sp.parKategoria.PobierzParametry(); };

        }

        private void InitFormats()
        {
            // Amounts use two decimals and quantities three; for example 12.5 shows as 12.50 and 3
            // as 3.000.
            FormattingHelper.ApplyFormat(null, "n2", colCenaNetto, colCenaBrutto, colCenaNetto1, colCenaBrutto1, wartoscSpinEdit, nadwyzkiSpinEdit, niedoborySpinEdit, roznicaSpinEdit);
            FormattingHelper.ApplyFormat(null, "n3", colIloscStwierdzona, colIloscStwierdzona1, colIloscStwierdzona2, colIloscWedlugSystemu, colIloscWedlugSystemu1, colIloscWedlugSystemu2);

            // The minimum of 0 covers only the grid price and quantity columns; the read-only
            // totals on the right get no limit.
            ValueLimitHelper.ApplyMinValue(0,colCenaNetto, colCenaBrutto, colCenaNetto1, colCenaBrutto1, colIloscStwierdzona,colIloscStwierdzona1, colIloscStwierdzona2, colIloscWedlugSystemu, colIloscWedlugSystemu1, colIloscWedlugSystemu2);
        }

        internal void ConfigureLinkHelpers()
        {
            // The current item is cast with as, so a missing or different current document makes
            // the next line throw.
            BO.magRemanent dok = _presenter.Scope.DataSet.Current as BO.magRemanent;
            // The configuration key is built from the document type id; for example, type 7 gives
            // Numeracja.Magazynowe.Dokument_7.
            var configCode = String.Format("Numeracja.Magazynowe.Dokument_{0}", dok.IdTypuDokumentu);
            ConfigurationLinkHelper.LinkToConfiguration(numerTextEdit.Properties, configCode, (FormScope form) => 
            {
                // After the linked configuration form saves, the number field's null text is
                // recomputed and the document is revalidated, because the numbering mode may have
                // changed.
                form.AddCommandHandler(ExecutionStage.After, "Save", delegate 
                {
                    SetNumerNullText();
                    dok.Validate();
                });
            });

            ConfigurationLinkHelper.LinkToConfiguration(wystawiTextEdit, "Domyslny.Wystawil");
        }

        /// <summary>
        /// Lookups that need the presenter are built here instead of in the designer. Each editor
        /// is registered in its grid's repository before being assigned to its column.
        /// </summary>
        private void InitLookups()
        {
            _presenter.InitLookupMetodaWydawaniaTowaru(this.metodaWydawaniaTowaruControl.Properties);
            _presenter.InitLookupSposobPobieraniaCeneZakupu(this.PobierzCenaZakupuDlaNadwyzkiControl.Properties);

            SELTENIX.Core.Controls.AutoComplete.AutoCompleteRepositoryItem lookUpTowar = new SELTENIX.Core.Controls.AutoComplete.AutoCompleteRepositoryItem();
            _presenter.InitLookupTowarRepositoryItem(lookUpTowar);

            pozycjaRemanentuGridView.GridControl.RepositoryItems.Add(lookUpTowar);

            this.colNazwaTowaru.ColumnEdit = lookUpTowar;

            SELTENIX.Core.Controls.AutoComplete.AutoCompleteRepositoryItem lookUpWariant = new Core.Controls.AutoComplete.AutoCompleteRepositoryItem();
            gridView3.GridControl.RepositoryItems.Add(lookUpWariant);
            colWariant.ColumnEdit = lookUpWariant;

            // The variant lookup is configured only after it is attached to the Wariant column.
            _presenter.InitLookupWariantRepositoryItem(lookUpWariant);
        }

        #region Metody IBindingSourceContainer and ITransferrableView I

        /// <summary>
        /// Each non-Label child is inserted at index 0, so the list holds the controls in reverse
        /// Controls order. The nav bar sits inside ParametryControl, so only that outer panel is
        /// listed.
        /// </summary>
        public IList<System.Windows.Forms.Control> TransferrableControls
        {
            get
            {
                List<System.Windows.Forms.Control> toReturn = new List<System.Windows.Forms.Control>();

                foreach (var ctrl in this.Controls)
                {
                    if (!(ctrl is Label))
                        toReturn.Insert(0, (Control)ctrl);
                }

                return toReturn;
            }
        }

        public IPresenter IPresenter
        {
            get { return _presenter; }
        }

        /// <summary>
        /// Explicit implementation, because the public field named BindingSource would otherwise
        /// clash with the interface property.
        /// </summary>
        BindingSource IBindingSourceContainer.BindingSource
        {
            get { return this.BindingSource; }
        }

        #endregion

        private void idTypuDokumentuSpinEdit_EditValueChanged(object sender, EventArgs e)
        {

        }

        private void idTypuDokumentuLabel_Click(object sender, EventArgs e)
        {

        }

        public ICurrencyProvider<BO.magPozycjaRemanentu> PozycjeDokumentu
        {
            get
            {
                // Created on first use; Current then follows the focused row of the positions
                // banded view.
                if(_PozycjeDokumentu == null)
                _PozycjeDokumentu = new CurrentChildGridHelper<BO.magPozycjaRemanentu>(pozycjaRemanentuGridView);

                return _PozycjeDokumentu;
            }
        }

        public ICurrencyProvider<BO.magPartiaRemanentu> Partie
        {
            get
            {
                // Same lazy pattern over the batches grid; the constructor touches it first.
                if (_Partie == null)
                    _Partie = new CurrentChildGridHelper<BO.magPartiaRemanentu>(gridView3);

                return _Partie;
            }
        }

        private ICurrencyProvider<BO.magPozycjaRemanentu> _PozycjeDokumentu;
        private ICurrencyProvider<BO.magPartiaRemanentu> _Partie;

        private void gridView3_ShowingEditor(object sender, CancelEventArgs e)
        {
            e.Cancel = false;

            // Only price, expiry date, batch number, barcode and variant are restricted; other
            // columns, such as the counted quantity, stay editable.
            if (gridView3.FocusedColumn.FieldName.Equals("CenaNetto") || gridView3.FocusedColumn.FieldName.Equals("CenaBrutto") || gridView3.FocusedColumn.FieldName.Equals("DataWaznosci") || gridView3.FocusedColumn.FieldName.Equals("NumerPartii") || gridView3.FocusedColumn.FieldName.Equals("KodKreskowy") || gridView3.FocusedColumn.FieldName.Equals("Wariant"))
            {
                BO.magPartiaRemanentu magPozycjaRemanentu = gridView3.GetFocusedRow() as BO.magPartiaRemanentu;

                // Editing is refused for existing batches (IdPartii set) and for any system
                // quantity above zero. A new row with a null system quantity stays editable,
                // because the lifted comparison null > 0 is false.
                if (magPozycjaRemanentu == null || magPozycjaRemanentu.IdPartii != null || magPozycjaRemanentu.IloscWedlugSystemu > 0)
                {
                    e.Cancel = true;
                }
            }
        }

        private void magRemanentEditorControl_Load(object sender, EventArgs e)
        {
        }

        private void pozycjaRemanentuGridView_BeforeLeaveRow(object sender, DevExpress.XtraGrid.Views.Base.RowAllowEventArgs e)
        {
            SELTENIX.ERP.Mag.BO.magPozycjaRemanentu pozycja = PozycjeDokumentu.Current;
            if (pozycja != null && pozycja.magPartiaRemanentus != null)
            {
                // Focus cannot leave a position while its batch list is invalid. A position whose
                // batches are not loaded yet may be left freely.
                e.Allow = pozycja.magPartiaRemanentus.IsValid;

                // The presenter receives the same validity flag, so document-level state tracks
                // the batch list.
                _presenter.Validate(pozycja.magPartiaRemanentus.IsValid);
            }
        }

        private void repositoryItemIlosc_EditValueChanged(object sender, EventArgs e)
        {
        }

        private void repositoryItemCena_EditValueChanged(object sender, EventArgs e)
        {
        }

        private void repositoryItemCena_Leave(object sender, EventArgs e)
        {
        }

        private void gridView3_ValidateRow(object sender, DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs e)
        {
            // e.Valid is not set, so the batch row is accepted. The check only refreshes the
            // presenter's flag and revalidates the owning position.
            BO.magPozycjaRemanentu p = PozycjeDokumentu.Current;

            if (p != null)
            {
                _presenter.Validate(p.magPartiaRemanentus.IsValid);
                WalidacjaPozycjiDokumentu.Waliduj((SELTENIX.ERP.Mag.BO.IPozycjaDokumentu)p, _presenter.Scope, false);
            }
        }

        public void SetInitialFocus()
        {
            // The hosting form starts with focus in the positions grid.
            this._presenter.Scope.ViewForm.StartupControl = magPozycjaRemanentusGridControl;
        }

        private void gridView3_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            if (e.Column.FieldName.Equals("CenaNetto") || e.Column.FieldName.Equals("CenaBrutto"))
            {
                BO.magPartiaRemanentu spr = this.gridView3.GetRow(e.RowHandle) as BO.magPartiaRemanentu;
                // Only new batches (IdPartii null) are highlighted; existing batches keep their
                // prices as they are.
                if (spr == null || spr.IdPartii != null) return;

                // A missing or zero price is painted salmon. For example, a new batch with
                // CenaNetto 0 gets the highlight.
                if (e.CellValue == null || (decimal)e.CellValue == 0)
                {
                    e.Appearance.BackColor = Color.Salmon;
                    e.Appearance.ForeColor = Color.Black;
                }                
            }
        }

        private void gridView2_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {

        }

        private void pozycjaRemanentuGridView_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            SELTENIX.ERP.Mag.BO.magPozycjaRemanentu poz = this.pozycjaRemanentuGridView.GetRow(e.RowHandle) as SELTENIX.ERP.Mag.BO.magPozycjaRemanentu;
            if (poz == null) return;

            if (e.Column.FieldName.Equals("CenaNetto") || e.Column.FieldName.Equals("CenaBrutto"))
            {
                // A position reflects the last batch in its list; with no batches there is nothing
                // to mark.
                if (poz.magPartiaRemanentus == null || poz.magPartiaRemanentus.Count == 0) return;
                SELTENIX.ERP.Mag.BO.magPartiaRemanentu spr = poz.magPartiaRemanentus[poz.magPartiaRemanentus.Count-1];

                // Only CenaNetto is tested, for both price columns. For example, batches
                // [existing, new with CenaNetto null] mark the position.
                if (spr.IdPartii == null && (spr.CenaNetto == null || spr.CenaNetto.Value == 0))
                {
                    e.Appearance.BackColor = Color.Salmon;
                    e.Appearance.ForeColor = Color.Black;
                }                
            }

            
        }

        private void pozycjaRemanentuGridView_ShowingEditor(object sender, CancelEventArgs e)
        {
            SELTENIX.ERP.Mag.BO.magPozycjaRemanentu poz = this.PozycjeDokumentu.Current;

            if (pozycjaRemanentuGridView.FocusedColumn.FieldName.Equals("CenaNetto") || pozycjaRemanentuGridView.FocusedColumn.FieldName.Equals("CenaBrutto") || pozycjaRemanentuGridView.FocusedColumn.FieldName.Equals("IloscStwierdzona"))
            {
                // Quantity and price cells stay closed until a product is chosen.
                if(poz == null || poz.IdTowaru == null)
                    e.Cancel = true;
                else
                {
                    if (pozycjaRemanentuGridView.FocusedColumn.FieldName.Equals("CenaNetto") || pozycjaRemanentuGridView.FocusedColumn.FieldName.Equals("CenaBrutto"))
                    {
                        e.Cancel = true;

                        // Prices open only for a surplus. Counted 12 against system 10 opens them;
                        // counted 10 keeps them closed, and a null system quantity also keeps them
                        // closed.
                        if (poz.IloscStwierdzona > poz.IloscWedlugSystemu && poz.IloscStwierdzona != null)
                        {
                            e.Cancel = false;
                        }
                    }
                }
            }
        }

        private void pozycjaRemanentuGridView_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            SELTENIX.ERP.Mag.BO.magPozycjaRemanentu poz = this.PozycjeDokumentu.Current;

            if (poz != null)
            {
                // The category is loaded before the batches so that their parameters can resolve.
                _presenter.PobierzKategorie(poz);

                if (poz.magPartiaRemanentus == null)
                {
                    // Batches are fetched only when the position has none loaded yet. The callback
                    // is empty, and the binding below uses whatever list the position holds at
                    // this moment.
                    _presenter.BeginPobierzPartie(poz, delegate(object o, AsyncArgs e2) 
                    {
                    });
                    
                }

                this.magPartiaRemanentusBindingSource.DataSource = poz.magPartiaRemanentus;
            }
            else
            {
                this.magPartiaRemanentusBindingSource.DataSource = null;
            }

            // On the new-item row, focus jumps to the product column, so a new position starts
            // with its product.
            if (pozycjaRemanentuGridView.IsNewItemRow(e.FocusedRowHandle) && pozycjaRemanentuGridView.FocusedColumn != colNazwaTowaru)
            {
                pozycjaRemanentuGridView.FocusedColumn = colNazwaTowaru;
            }
        }

        internal void SetFocus(BO.magPozycjaRemanentu pozycja)
        {
            if (pozycja == null) return;
            
            // A null position is ignored; otherwise the helper moves grid focus to it.
            PozycjeDokumentu.SetCurrent(pozycja);
            
        }

        private void pozycjaRemanentuGridView_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            BO.magPozycjaRemanentu i = this.pozycjaRemanentuGridView.GetRow(e.RowHandle) as BO.magPozycjaRemanentu;
            if (i == null) return;

            if (this.pozycjaRemanentuGridView.IsNewItemRow(e.RowHandle))
            {
            }
            else
            {
                // Rows without a system quantity keep the default look.
                if (i.IloscWedlugSystemu == null) return;

                if (e.Column.FieldName.Equals("IloscStwierdzona"))
                {
                    // A position not counted yet shows its system quantity in silver as a hint.
                    // The underlying value stays null.
                    if (i.IloscStwierdzona == null)
                    {
                        e.Appearance.ForeColor = Color.Silver;
                        if (i.IloscWedlugSystemu != null) e.DisplayText = i.IloscWedlugSystemu.Value.ToString("N3");
                    }

                    else
                    {
                        // Equal quantities are black, a surplus is green and a shortfall is red;
                        // for example, system 10 and counted 8 gives red.
                        if (i.IloscWedlugSystemu.Value == i.IloscStwierdzona.Value)
                            e.Appearance.ForeColor = Color.Black;
                        else if (i.IloscWedlugSystemu.Value < i.IloscStwierdzona.Value)
                            this.pozycjaRemanentuGridView.SetForeColor(Color.Green, e);
                        else
                            this.pozycjaRemanentuGridView.SetForeColor(Color.Red, e);
                    }
                }
            }
        }

        private void pozycjaRemanentuGridView_ValidateRow_1(object sender, DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs e)
        {
            // The designer sets this DataSource to a type, so the method returns early unless a
            // document instance has been assigned.
            SELTENIX.ERP.Mag.BO.magRemanent dok = this.BindingSource.DataSource as SELTENIX.ERP.Mag.BO.magRemanent;
            if (dok == null) return;
            SELTENIX.ERP.Mag.BO.magPozycjaRemanentu poz = (SELTENIX.ERP.Mag.BO.magPozycjaRemanentu)e.Row;

            // Rows without a product pass validation untouched.
            if (poz.IdTowaru == null) return;

            // NieZapisujNaglowek is set only when the edited document already exists, not for a
            // new one.
            if (dok.DokumentEdytowany != null && !((Csla.Core.BusinessBase)dok.DokumentEdytowany).IsNew)
                dok.DokumentEdytowany.NieZapisujNaglowek = true;

            // Row validity is decided entirely by the shared position validator.
            e.Valid = WalidacjaPozycjiDokumentu.Waliduj((SELTENIX.ERP.Mag.BO.IPozycjaDokumentu) poz, this._presenter.Scope, false);

        }

        private void BindingSource_CurrentChanged(object sender, EventArgs e)
        {

        }


        internal void UsunBiezacaPozycje()
        {
            SELTENIX.ERP.Mag.BO.magPozycjaRemanentu poz = this.PozycjeDokumentu.Current;

            // The cast assumes the BindingSource holds a document instance; the position is
            // removed from that document's list.
            if (poz != null)
            {
                (((SELTENIX.ERP.Mag.BO.magRemanent)this.BindingSource.DataSource).magPozycjaRemanentus).Remove(poz);
            }
        }

        internal void UsunBiezacaPartie()
        {
            SELTENIX.ERP.Mag.BO.magPozycjaRemanentu poz = this.PozycjeDokumentu.Current;
            if (poz != null)
            {
                // Removes the focused batch only when both a position and a batch row are focused.
                SELTENIX.ERP.Mag.BO.magPartiaRemanentu part = gridView3.GetFocusedRow() as  SELTENIX.ERP.Mag.BO.magPartiaRemanentu;
                if (part != null)
                {
                    (poz.magPartiaRemanentus).Remove(part);
                }
            }
        }


        internal void Created()
        {
            // Must be called after construction; until then the product and variant columns have
            // no lookup editor.
            this.InitLookups();
        }

        public void SetNumerNullText()
        {
            BO.magRemanent dok = _presenter.Scope.DataSet.Current as BO.magRemanent;

            if (dok != null)
            {
                // Automatic numbering shows "auto" in the empty number field; manual numbering
                // shows a localized prompt. Nothing changes when there is no current document.
                if (dok.SposobNumeracji == BO.SposobNadawaniaNumeruEnum.Automatyczny)
                    NullTextHelper.ApplyNullText("auto", this.numerTextEdit);
                else
                    NullTextHelper.ApplyNullText(SELTENIX.Core.Interfaces.Ops.Localizator.LocalizeString("InformationText", "", "WpiszNumer"), this.numerTextEdit);
            }
        }

        private void gridView3_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            BO.magPartiaRemanentu i = this.gridView3.GetRow(e.RowHandle) as BO.magPartiaRemanentu;
            if (i == null) return;

            if (this.gridView3.IsNewItemRow(e.RowHandle))
            {
            }
            else if (e.Column.FieldName.Equals("IloscStwierdzona"))
            {
                // Unlike the positions grid, an uncounted batch turns silver even without a system
                // quantity; the hint text appears only when one exists.
                if (i.IloscStwierdzona == null)
                {
                    e.Appearance.ForeColor = Color.Silver;
                    if (i.IloscWedlugSystemu != null) e.DisplayText = i.IloscWedlugSystemu.Value.ToString("N3");
                }
                else
                {
                    // Colouring needs both quantities; with a counted value but no system quantity
                    // the default look stays.
                    if (i.IloscWedlugSystemu == null) return;
                    if (i.IloscWedlugSystemu.Value == i.IloscStwierdzona.Value)
                        e.Appearance.ForeColor = Color.Black;
                    else if (i.IloscWedlugSystemu.Value < i.IloscStwierdzona.Value)
                        this.pozycjaRemanentuGridView.SetForeColor(Color.Green, e);
                    else
                        this.pozycjaRemanentuGridView.SetForeColor(Color.Red, e);
                }
            }


        }

        private void gridView3_InvalidRowException(object sender, DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventArgs e)
        {
            
        }

        private void gridView3_InvalidValueException(object sender, DevExpress.XtraEditors.Controls.InvalidValueExceptionEventArgs e)
        {
            
        }

        internal void UpdatePozycje()
        {
            // Re-reads every row from the source, so values recalculated elsewhere appear in the
            // positions grid.
            pozycjaRemanentuGridView.RefreshData();
        }

    }
}
