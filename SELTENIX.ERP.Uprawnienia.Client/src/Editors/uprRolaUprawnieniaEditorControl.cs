/*
 * Builds a role permission editor from five grids: contexts, data sets, properties, functions and
 * actions, each bound to its own BindingSource. The constructor gives every allow and deny column
 * tri-state icons scaled to the display and a click toggle that flips the bound row's nullable
 * flag. Init binds contexts and functions to the editor object's collections, preselects a context
 * from the scope and subscribes to its refresh event. InitWlasciwosci, InitAkcje, Assign and
 * RefreshZestawyDanych replace the other grids' sources with fresh lists. Refresh events redraw
 * the grids on a deferred pass, and the presenter is created once in the constructor.
 */
#region

using global::System;
using SELTENIX.Core.Client;
using SELTENIX.Core.Client.Business;
using SELTENIX.Core.Client.Business.Interfaces;
using SELTENIX.Core.Controls;
using SELTENIX.Core.Controls.Controls;
using SELTENIX.Core.Controls.Helpers;
using SELTENIX.Core.Interfaces;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using SELTENIX.Core.Client.Helpers;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.ERP.Uprawnienia.BO;
using SELTENIX.ERP.Uprawnienia.Client.Editors.Helpers;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

#endregion

namespace SELTENIX.ERP.Uprawnienia.Client.Editors {
    /// <summary>
    /// User control that hosts the grids. As IView it hands out the presenter, and as
    /// IBindingSourceContainer it exposes the BindingSource field, which InitializeComponent types
    /// to uprRola.
    /// </summary>
    [EditorControlAttribute(ScopedType = typeof (uprRola), Key="UprawnieniaRoli" )]
    [DifferInAppVars(Settings = "name:Komfort,vars:KOMFORT")]
    public class uprRolaUprawnieniaEditorControl : UserControl, ITransferrableView, IView, IBindingSourceContainer {

        #region Initialize

        /// <summary>
        /// This is the header shown in context hints outside developer mode.
        /// </summary>
        public static LocalizationKey lkUprawnieniaDlaKontekstu = new LocalizationKey("SELTENIX.ERP.Uprawnienia") {PurposeEnum = LocalizationPurposeEnum.ControlPur, Key = "UprawnieniaDlaKontekstu", PL = "Uprawnienia dla kontekstu"};

        /// <summary>
        /// Built in the constructor with this control. Init reads its Scope, while Assign and
        /// RefreshZestawyDanych read its beu.
        /// </summary>
        private readonly uprRolaUprawnieniaEditorPresenter _presenter;
        /// <summary>
        /// Deny-icon list shared by the deny columns of the contexts, actions, properties,
        /// functions and data-set grids.
        /// </summary>
        ImageList zabronionoImages;
        /// <summary>
        /// Allow-icon list shared by the allow columns of the contexts, actions and data-set grids.
        /// </summary>
        ImageList zezwolonoImages;

        public uprRolaUprawnieniaEditorControl()
        {
            // Must run first, because the repository items, columns and views used below are only
            // created in InitializeComponent.
            InitializeComponent();
            _presenter = new uprRolaUprawnieniaEditorPresenter(this);
            // Only the contexts-grid items call checkGridView1Click and only the actions-grid
            // items call checkGridView2Click. The other grids commit their toggles without the
            // close-and-reopen step.
            repositoryItemZezwolono1.EditValueChanged += checkGridView1Click;
            repositoryItemZabroniono1.EditValueChanged += checkGridView1Click;
            repositoryItemZezwolono2.EditValueChanged += checkGridView2Click;
            repositoryItemZabroniono2.EditValueChanged += checkGridView2Click;

            // Icons are scaled to the display once, and every image list and hooked column uses
            // the same pixel size. With size 16 at 150% scaling, for example, the images are
            // requested and sized at the scaled value.
            var size = UiHelper.ScaleImage(16);
            this.zabronionoImages = new ImageList();
            this.zabronionoImages.ImageSize = new global::System.Drawing.Size(size, size);
            this.zabronionoImages.ColorDepth = ColorDepth.Depth32Bit;
            this.zabronionoImages.Images.Add(Cops.Ui.GetSizedImage("zabronionobrak", size));
            this.zabronionoImages.Images.Add(Cops.Ui.GetSizedImage("zabroniono", size));
            this.zabronionoImages.Images.Add(Cops.Ui.GetSizedImage("zabronionop", size));

            this.zezwolonoImages = new ImageList();
            this.zezwolonoImages.ColorDepth = ColorDepth.Depth32Bit;
            this.zezwolonoImages.ImageSize = new System.Drawing.Size(size, size);
            this.zezwolonoImages.Images.Add(Cops.Ui.GetSizedImage("zezwolonobrak", size));
            this.zezwolonoImages.Images.Add(Cops.Ui.GetSizedImage("zezwolono", size));
            this.zezwolonoImages.Images.Add(Cops.Ui.GetSizedImage("zezwolonop", size));

            // Assigning a list stores a reference to it. Several repository items share one list,
            // so they all draw the same three icons.
            this.ApplyImagesToRI(this.repositoryItemZezwolono1, this.zezwolonoImages);
            this.ApplyImagesToRI(this.repositoryItemZezwolono2, this.zezwolonoImages);
            this.ApplyImagesToRI(this.repositoryItemZabroniono1, this.zabronionoImages);
            this.ApplyImagesToRI(this.repositoryItemZabroniono2, this.zabronionoImages);
            // HookColumn attaches the click handler that flips the value. The lambdas below treat
            // null as false, so a click turns null or false into true and true into false. A click
            // never returns a cell to null.
            BooleanColumnEditHelper.HookColumn(this.colZezwolono, size, (c, ob) =>
                {
                    // The cast assumes every row in the contexts grid is a KontekstZUprawnieniami;
                    // any other row type throws InvalidCastException.
                    var kzu = (KontekstZUprawnieniami)ob;
                    kzu.Zezwolono = !(kzu.Zezwolono ?? false);
                    // A change to a context's allow or deny can change what the properties grid
                    // shows, so that grid is re-read. Action, property, function and data-set
                    // toggles affect only their own row and do no refresh.
                    this.RefreshProperties();
                });
            BooleanColumnEditHelper.HookColumn(this.colZabroniono, size, (c, ob) =>
            {
                var kzu = (KontekstZUprawnieniami)ob;
                kzu.Zabroniono = !(kzu.Zabroniono ?? false);
                this.RefreshProperties();
            });
            // Action rows toggle allow and deny independently. Setting one does not clear the
            // other here.
            BooleanColumnEditHelper.HookColumn(this.colZezwolono1, size, (c, ob) =>
                {
                    var kzu = (AkcjaZUprawnieniami)ob;
                    kzu.Zezwolono = !(kzu.Zezwolono ?? false);
                });
            BooleanColumnEditHelper.HookColumn(this.colZabroniono1, size, (c, ob) =>
            {
                var kzu = (AkcjaZUprawnieniami)ob;
                kzu.Zabroniono = !(kzu.Zabroniono ?? false);
            });

            // The properties grid has deny columns only, one for reading and one for writing, so
            // both items use the deny icons.
            this.ApplyImagesToRI(this.repositoryItemDisabled3, this.zabronionoImages);
            this.ApplyImagesToRI(this.repositoryItemDisabled4, this.zabronionoImages);

            BooleanColumnEditHelper.HookColumn(this.colZabronionoRead, size, (c, ob) =>
            {
                var kzu = (SELTENIX.ERP.Uprawnienia.Client.Editors.Helpers.WlasciwoscZUprawnieniami)ob;
                kzu.ZabronionoRead = !(kzu.ZabronionoRead ?? false);
            });
            BooleanColumnEditHelper.HookColumn(this.colZabronionoWrite,  size, (c, ob) =>
            {
                var kzu = (SELTENIX.ERP.Uprawnienia.Client.Editors.Helpers.WlasciwoscZUprawnieniami)ob;
                kzu.ZabronionoWrite = !(kzu.ZabronionoWrite ?? false);
            });

            this.ApplyImagesToRI(this.repositoryItemCheckEdit2, this.zabronionoImages);

            // The two function columns are bound to ZabronionoOgladania and ZabronionoWykonywania.
            // Both are deny flags and use the deny icons.
            BooleanColumnEditHelper.HookColumn(this.colZabronionoFunkcjonalnoscCalosci, size, (c, ob) =>
            {
                var kzu = (SELTENIX.ERP.Uprawnienia.Client.Editors.Helpers.FunkcjonalnoscZUprawnieniami)ob;
                kzu.ZabronionoOgladania = !(kzu.ZabronionoOgladania ?? false);
            });

            this.ApplyImagesToRI(this.repositoryItemCheckEdit3, this.zabronionoImages);

            BooleanColumnEditHelper.HookColumn(this.colZabronionoFunkcjonalnoscOdpalania, size, (c, ob) =>
            {
                var kzu = (SELTENIX.ERP.Uprawnienia.Client.Editors.Helpers.FunkcjonalnoscZUprawnieniami)ob;
                kzu.ZabronionoWykonywania = !(kzu.ZabronionoWykonywania ?? false);
            });

            // Data-set rows, like contexts and actions, carry both an allow and a deny flag.
            this.ApplyImagesToRI(this.repositoryItemCheckEditZestawyZabroniono, this.zabronionoImages);
            this.ApplyImagesToRI(this.repositoryItemCheckEditZestawyZezwolono, this.zezwolonoImages);

            BooleanColumnEditHelper.HookColumn(this.colZestawyZabroniono, size, (c, ob) =>
                {
                    var kzu = (SELTENIX.ERP.Uprawnienia.Client.Editors.Helpers.ZestawDanychZUprawnieniami)ob;
                    kzu.Zabroniono = !(kzu.Zabroniono ?? false);
                });
            BooleanColumnEditHelper.HookColumn(this.colZestawyZezwolono, size, (c, ob) =>
            {
                var kzu = (SELTENIX.ERP.Uprawnienia.Client.Editors.Helpers.ZestawDanychZUprawnieniami)ob;
                kzu.Zezwolono = !(kzu.Zezwolono ?? false);
            });

            // Only these three grids supply hints; the actions and data-set grids subscribe to
            // none.
            this.gridViewKonteksty.OnRequestHint += gridViewKonteksty_OnRequestHint;
            this.gridViewWlasciwosci.OnRequestHint += gridViewWlasciwosci_OnRequestHint;
            this.gridViewFunkcjonalnosci.OnRequestHint += gridViewFunkcjonalnosci_OnRequestHint;

            // Grouping collapses groups by default, so all context groups are expanded again after
            // each regroup to keep every context visible.
            this.gridViewKonteksty.EndGrouping += (o, e) => this.gridViewKonteksty.ExpandAllGroups();
        }

        /// <summary>
        /// Gives a hint only for a data cell in the function-name column. The header is the
        /// function's description and there is no content text.
        /// </summary>
        private void gridViewFunkcjonalnosci_OnRequestHint(object sender, EventArgs<HintRequest> e)
        {
            if (e.Key.HitInfo.InRowCell)
            {
                var view = this.gridViewFunkcjonalnosci;
                // The as-cast yields null for a handle with no data row, such as a group row, and
                // the null check below then skips the hint.
                var fu = view.GetRow(e.Key.HitInfo.RowHandle) as FunkcjonalnoscZUprawnieniami;
                if (e.Key.HitInfo.Column == this.gridColumnNazwaFunkcjonalnosci)
                {
                    if (fu != null) {
                        string htext = fu.Opis;
                        // No hint appears when the function has no description.
                        if (htext.IsNullOrEmpty()) return;
                        var hintSettings = new HintSettings();
                        hintSettings.HeaderText = htext;
                        e.Key.Hint = hintSettings;
                    }
                }


            }
        }

        /// <summary>
        /// Sets a hint only on the column held in colNazwaWlasciwosci. In developer mode the header
        /// shows the property's internal name. Otherwise the local hint is still null, so the
        /// handler returns without setting a hint.
        /// </summary>
        void gridViewWlasciwosci_OnRequestHint(object sender, EventArgs<HintRequest> e)
        {
            if (e.Key.HitInfo.InRowCell)
            {
                string hint = null;
                var view = this.gridViewWlasciwosci;
                var wl = view.GetRow(e.Key.HitInfo.RowHandle) as WlasciwoscZUprawnieniami;
                if (e.Key.HitInfo.Column == this.colNazwaWlasciwosci)
                {
                    if (wl != null) {
                        var hintSettings = new HintSettings();
                        // In developer mode the header shows the property's internal name.
                        if (Cops.Core.IsDeveloperMode) {
                            hintSettings.HeaderText = wl.wlasciwosc.Nazwa;
                        }
                        else {
                            if (hint.IsNullOrEmpty()) return;
                        }
                        e.Key.Hint = hintSettings;
                    }
                }


            }
        }

        /// <summary>
        /// The permission text is read for any cell of a context row, but a hint is attached only
        /// when the pointer is over the name column.
        /// </summary>
        private void gridViewKonteksty_OnRequestHint(object sender, EventArgs<HintRequest> e) {

            if (e.Key.HitInfo.InRowCell)
            {
                string hint = null;
                var view = this.gridViewKonteksty;
                var kon = view.GetRow(e.Key.HitInfo.RowHandle) as KontekstZUprawnieniami;
                if (kon != null) {
                    // GetUprawnienieHint supplies the HTML body that becomes ContentText below.
                    hint = kon.GetUprawnienieHint();
                }
                if (e.Key.HitInfo.Column == this.colNazwa)
                {
                    if (kon != null) {
                        var hintSettings = new HintSettings();
                        // In developer mode the header shows the context's internal name even when
                        // there is no permission text. Other users see a hint only when the text
                        // is non-empty, with a localized header.
                        if (Cops.Core.IsDeveloperMode) {
                            hintSettings.HeaderText = kon.kontekst.Nazwa;
                        }
                        else {
                            if (hint.IsNullOrEmpty()) return;
                            hintSettings.HeaderText = lkUprawnieniaDlaKontekstu.Localize();
                        }
                        if (!hint.IsNullOrEmpty()) {
                            // The permission hint text is rendered as HTML.
                            hintSettings.AllowHtmlText = true;
                            hintSettings.ContentText = hint;
                        }
                        e.Key.Hint = hintSettings;
                    }
                }

                
            }
        }

        /// <summary>
        /// Expects a list filled in the order used by the constructor: unchecked, checked, grayed.
        /// </summary>
        private void ApplyImagesToRI(DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit ri, ImageList il) {
            ri.Images = il;
            // These indexes follow the order in which images are added in the constructor. Index 0
            // is the "brak" image for unchecked, 1 is the checked image, and 2 is the "p" image
            // for the grayed (null) state. Adding images in a different order would swap the
            // icons.
            ri.ImageIndexChecked = 1;
            ri.ImageIndexUnchecked = 0;
            ri.ImageIndexGrayed = 2;
            // UserDefined makes the check edit draw the images above instead of the standard check
            // box.
            ri.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
        }

        /// <summary>
        /// Raised by a contexts-grid check item's EditValueChanged.
        /// </summary>
        private void checkGridView1Click(object sender, EventArgs e)
        {
            // The nested zero-delay calls close the editor and then reopen it on a later pass of
            // the message loop. Closing commits the toggled value to the bound row at once, so the
            // icon reflects it without waiting for focus to leave the cell. Reopening keeps the
            // cell ready for the next click. Running both in one pass would reopen before the
            // close is processed.
            Sync.SynchronizeDelayed(0, () => {
                this.gridViewKonteksty.CloseEditor();
                Sync.SynchronizeDelayed(0, () => {
                    this.gridViewKonteksty.ShowEditor();
                });
            });
        }

        private void checkGridView2Click(object sender, EventArgs e)
        {
            // Same close-then-reopen sequence as checkGridView1Click, applied to the actions grid.
            Sync.SynchronizeDelayed(0, () =>
            {
                this.gridViewAkcje.CloseEditor();
                Sync.SynchronizeDelayed(0, () =>
                {
                    this.gridViewAkcje.ShowEditor();
                });
            });
        }

        #endregion

        #region ITransferrableView members

        /// <summary>
        /// Returns null, so the view offers no controls for transfer.
        /// </summary>
        public IList<Control> TransferrableControls {
            get { return null; }
        }

        #endregion



        #region IView Members

        /// <summary>
        /// Returns the single presenter created in the constructor.
        /// </summary>
        public IPresenter IPresenter
        {
            get { return _presenter; }
        }

        #endregion

        #region IBindingSourceContainer Members

        /// <summary>
        /// Explicit implementation that forwards to the public BindingSource field.
        /// </summary>
        BindingSource IBindingSourceContainer.BindingSource
        {
            get { return BindingSource; }
        }

        private ICurrencyProvider<KontekstZUprawnieniami> _Konteksty;
        public ICurrencyProvider<KontekstZUprawnieniami> Konteksty
        {
            get
            {
                // Currency helpers are created on first use, after InitializeComponent has built
                // the views they wrap. Konteksty alone can be replaced through its setter.
                if (_Konteksty == null) {
                    _Konteksty = new CurrentChildGridHelper<KontekstZUprawnieniami>(this.gridViewKonteksty);
                }
                return _Konteksty;
            }
            set { _Konteksty = value; }
        }

        /// <summary>
        /// Lazily wraps gridViewAkcje. There is no setter, so the helper is fixed once it is first
        /// read.
        /// </summary>
        private ICurrencyProvider<AkcjaZUprawnieniami> _Akcje;
        public ICurrencyProvider<AkcjaZUprawnieniami> Akcje
        {
            get {
                if (_Akcje == null) _Akcje = new CurrentChildGridHelper<AkcjaZUprawnieniami>(this.gridViewAkcje);
                return _Akcje;
            }
        }

        private ICurrencyProvider<WlasciwoscZUprawnieniami> _Wlasciwosci;
        /// <summary>
        /// Lazily wraps gridViewWlasciwosci in a currency helper, the same way as Akcje.
        /// </summary>
        public ICurrencyProvider<WlasciwoscZUprawnieniami> Wlasciwosci
        {
            get {
                if (_Wlasciwosci == null) _Wlasciwosci = new CurrentChildGridHelper<WlasciwoscZUprawnieniami>(this.gridViewWlasciwosci);
                return _Wlasciwosci;
            }
        }

        private ICurrencyProvider<ZestawDanychZUprawnieniami> _ZestawyDanych;
        /// <summary>
        /// RefreshZestawyDanych uses this helper to move focus to the reselected data set.
        /// </summary>
        public ICurrencyProvider<ZestawDanychZUprawnieniami> ZestawyDanych
        {
            get
            {
                if (_ZestawyDanych == null) {
                    _ZestawyDanych = new CurrentChildGridHelper<ZestawDanychZUprawnieniami>(this.gridViewZestawyDanych);
                }
                return _ZestawyDanych;
            }
        }

        internal void InitWlasciwosci(IEnumerable<WlasciwoscZUprawnieniami> wlasciwosci)
        {
            // A null source clears the grid. Other input is copied to a list because a
            // BindingSource needs an IList for position and editing, which a lazy sequence does
            // not provide.
            if (wlasciwosci == null) this.bindowalnyEdytorUprawnien_WlasciwoscZUpprawnieniamiBindingSource.DataSource = null;
            else {
                // The materialized list becomes the grid's rows. Later changes to the source
                // sequence are not seen until InitWlasciwosci runs again.
                var lst = wlasciwosci.ToList();
                this.bindowalnyEdytorUprawnien_WlasciwoscZUpprawnieniamiBindingSource.DataSource = lst;
            }
        }

        internal void InitAkcje(IEnumerable<AkcjaZUprawnieniami> akcje) {
            // Same rule as InitWlasciwosci: null clears the grid, anything else is copied to a
            // list.
            if (akcje == null) this.akcjeZUprawnieniamiBindingSource.DataSource = null;
            else {
                var list = akcje.ToList();
                this.akcjeZUprawnieniamiBindingSource.DataSource = list;
            }
        }

        #endregion

        /// <summary>
        /// Needs the presenter's Scope, so it can only run after the constructor. Unlike InitAkcje,
        /// it binds the editor's collections directly without ToList, so the grids show those
        /// collections themselves.
        /// </summary>
        internal void Init(BindowalnyEdytorUprawnien beu) {
            beu.OnRefreshData += beu_OnRefreshData;
            // The editor object outlives this control, so the handler is removed on dispose.
            // Otherwise refresh events would keep reaching a disposed control.
            this.Disposed += (o, e) => beu.OnRefreshData -= this.beu_OnRefreshData;
            // Binding a new source resets the position to the first row. The preselection below
            // then moves it.
            this.bindowalnyEdytorUprawnien_KontekstZUpprawnieniamiBindingSource.DataSource = beu.KontekstyZUprawnieniami;
            this.bindowalnyEdytorUprawnien_FunkcjonalnoscZUpprawnieniamiBindingSource.DataSource = beu.FunkcjonalnosciZUprawnieniami;
            // The context is preselected only when this editor is opened inside a parent scope
            // that supplies a "KontekstUprawnien" name. The first context whose name matches
            // exactly gets focus. If nothing matches, the position is left unchanged.
            if (this._presenter.Scope.ParentScope != null) {
                // A null element skips preselection.
                object konteksturawnienObj = this._presenter.Scope.Elements.GetOrDefault("KontekstUprawnien");
                if(konteksturawnienObj != null) {
                    // The scope element must be a string, or this cast throws.
                    string konteksturawnien = (string)konteksturawnienObj;
                    // This loop reads beu.kontekstyZUprawnieniami, while the grid is bound to
                    // beu.KontekstyZUprawnieniami. The matched object's index is looked up in the
                    // binding source.
                    foreach(KontekstZUprawnieniami kzu in beu.kontekstyZUprawnieniami) {
                        // String == compares by ordinal and is case-sensitive, so a name differing
                        // only in case does not match.
                        if (kzu.kontekst.Nazwa == konteksturawnien) {
                            this.bindowalnyEdytorUprawnien_KontekstZUpprawnieniamiBindingSource.Position = this.bindowalnyEdytorUprawnien_KontekstZUpprawnieniamiBindingSource.IndexOf(kzu);
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Handler for the editor object's OnRefreshData. The Disposed hook in Init unsubscribes
        /// it.
        /// </summary>
        void beu_OnRefreshData() {
            // The refresh is deferred so it runs after the code that raised the event has finished
            // changing data. For contexts only the focused row is redrawn, which keeps the grid's
            // position and grouping. The other grids reload fully.
            Sync.SynchronizeDelayed(0, () => {
                this.gridViewKonteksty.RefreshRow(this.gridViewKonteksty.FocusedRowHandle);
                this.gridViewZestawyDanych.RefreshData();
                this.gridViewWlasciwosci.RefreshData();
                this.gridViewAkcje.RefreshData();
            });
        }

        /// <summary>
        /// Paints the colObrazek cells of the contexts grid. Every other column keeps default
        /// drawing.
        /// </summary>
        void gridView1_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            if (e.Column == this.colObrazek) {
                // Marking the cell handled suppresses default painting for the image column. The
                // image is drawn at its own size from the top-left corner, and a null value leaves
                // the cell blank.
                e.Handled = true;
                object value = e.CellValue;
                object row = this.gridViewKonteksty.GetRow(e.RowHandle);
                // Group rows and other handles without a data row return null, and such a cell is
                // left blank.
                if (row == null) return;
                if (value != null) {
                    // The cell value must be an Image, or the cast throws. The image is not scaled
                    // to the cell bounds.
                    e.Graphics.DrawImage((global::System.Drawing.Image)value, e.Bounds.Left, e.Bounds.Top);
                }
            }
        }

        /// <summary>
        /// Re-reads the properties grid only. The context allow and deny toggles in the constructor
        /// call it.
        /// </summary>
        internal void RefreshProperties() {
            this.gridViewWlasciwosci.RefreshData();
        }

        /// <summary>
        /// Refreshes four grids: contexts, data sets, actions and properties. The functions grid is
        /// not refreshed here.
        /// </summary>
        internal void RefreshAll() {
            this.gridViewKonteksty.RefreshData();
            this.gridViewZestawyDanych.RefreshData();
            this.gridViewAkcje.RefreshData();
            this.gridViewWlasciwosci.RefreshData();
        }

        /// <summary>
        /// A null context clears the data-set grid. Otherwise the grid shows the data sets of that
        /// context as a new list.
        /// </summary>
        internal void Assign(KontekstZUprawnieniami kontekstZUprawnieniami) {
            if (kontekstZUprawnieniami == null) {
                this.bindowalnyEdytorUprawnien_ZestawDanychZUpprawnieniamiBindingSource.DataSource = null;
                return;
            }
            // ToList creates a new list each time, so switching contexts rebinds the grid and
            // resets its selection to the first row.
            var coll = this._presenter.beu.GetZakresyDanychDlaKontekstu(kontekstZUprawnieniami.kontekst);
            var list = coll.ToList();
            this.bindowalnyEdytorUprawnien_ZestawDanychZUpprawnieniamiBindingSource.DataSource = list;
        }

        /// <summary>
        /// Rebuilds the data-set list for the focused context, then refocuses zd if it is in the
        /// new list. For example, after one data set changes, the grid reloads and the same data
        /// set becomes current again about 200 ms later.
        /// </summary>
        internal void RefreshZestawyDanych(uprZestawDanych zd) {
            // This requires a current context; Konteksty.Current is dereferenced without a check.
            var coll = this._presenter.beu.GetZakresyDanychDlaKontekstu(this.Konteksty.Current.kontekst);
            var list = coll.ToList();
            this.bindowalnyEdytorUprawnien_ZestawDanychZUpprawnieniamiBindingSource.DataSource = list;
            // A null zd only rebinds the list and leaves the selection at the binding's default
            // first row.
            if (zd != null) {
                foreach (var zakr in list) {
                    if (zakr.zestawDanych == zd) {
                        // Setting the current row waits 200 ms so the grid has bound the newly
                        // assigned list first. Selecting earlier would target rows that do not
                        // exist yet. The data set is matched by reference and the first hit wins.
                        Sync.SynchronizeDelayed(200,()=> ZestawyDanych.SetCurrent(zakr));
                        break;
                    }
                }
            }
        }

        internal void AfterShow() {
        }

        #region Component Designer generated code

        /// <summary>
        /// Container that owns the binding sources and the tooltip controller. Disposing it
        /// disposes them with it.
        /// </summary>
        private global::System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Components are disposed only on an explicit dispose (disposing true) and not from a
        /// finalizer. The base call then disposes the child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Each grid gets its own BindingSource, typed to its row class until real data is
        /// assigned. BeginInit and EndInit bracket the setup so the grids and sources apply their
        /// settings together. The contexts grid sits top-left and the data sets top-right.
        /// Functions, properties and actions run left to right along the bottom.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new global::System.ComponentModel.Container();
            this.BindingSource = new BindingSource(this.components);
            this.bindowalnyEdytorUprawnien_KontekstZUpprawnieniamiBindingSource = new BindingSource(this.components);
            this.bindowalnyEdytorUprawnien_KontekstZUpprawnieniamiGridControl = new GinaGridControl();
            this.gridViewKonteksty = new GinaGridView();
            this.colObrazek = new GridColumn();
            this.colNazwa = new GridColumn();
            this.colGrupa = new GridColumn();
            this.colZezwolono = new GridColumn();
            this.repositoryItemZezwolono1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colZabroniono = new GridColumn();
            this.repositoryItemZabroniono1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemPictureEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.akcjeZUprawnieniamiBindingSource = new BindingSource(this.components);
            this.akcjeZUprawnieniamiGridControl = new GinaGridControl();
            this.gridViewAkcje = new GinaGridView();
            this.colNazwa1 = new GridColumn();
            this.colZezwolono1 = new GridColumn();
            this.repositoryItemZezwolono2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colZabroniono1 = new GridColumn();
            this.repositoryItemZabroniono2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.bindowalnyEdytorUprawnien_WlasciwoscZUpprawnieniamiBindingSource = new BindingSource(this.components);
            this.WlasciwosciGridControl = new GinaGridControl();
            this.gridViewWlasciwosci = new GinaGridView();
            this.gridColumn1 = new GridColumn();
            this.colZabronionoRead = new GridColumn();
            this.repositoryItemDisabled3 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colZabronionoWrite = new GridColumn();
            this.repositoryItemDisabled4 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.bindowalnyEdytorUprawnien_FunkcjonalnoscZUpprawnieniamiBindingSource = new BindingSource(this.components);
            this.funkcjonalnosciGrid = new GinaGridControl();
            this.gridViewFunkcjonalnosci = new GinaGridView();
            this.gridColumnNazwaFunkcjonalnosci = new GridColumn();
            this.colZabronionoFunkcjonalnoscCalosci = new GridColumn();
            this.repositoryItemCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colZabronionoFunkcjonalnoscOdpalania = new GridColumn();
            this.repositoryItemCheckEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemPictureEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.gridControlZestawyDanych = new GinaGridControl();
            this.bindowalnyEdytorUprawnien_ZestawDanychZUpprawnieniamiBindingSource = new BindingSource(this.components);
            this.gridViewZestawyDanych = new GinaGridView();
            this.colZestawyNazwa = new GridColumn();
            this.colZestawyZezwolono = new GridColumn();
            this.repositoryItemCheckEditZestawyZezwolono = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colZestawyZabroniono = new GridColumn();
            this.repositoryItemCheckEditZestawyZabroniono = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.ttc = new DevExpress.Utils.ToolTipController(this.components);
            ((global::System.ComponentModel.ISupportInitialize)(this.BindingSource)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.bindowalnyEdytorUprawnien_KontekstZUpprawnieniamiBindingSource)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.bindowalnyEdytorUprawnien_KontekstZUpprawnieniamiGridControl)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.gridViewKonteksty)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.repositoryItemZezwolono1)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.repositoryItemZabroniono1)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.akcjeZUprawnieniamiBindingSource)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.akcjeZUprawnieniamiGridControl)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.gridViewAkcje)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.repositoryItemZezwolono2)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.repositoryItemZabroniono2)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.bindowalnyEdytorUprawnien_WlasciwoscZUpprawnieniamiBindingSource)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.WlasciwosciGridControl)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.gridViewWlasciwosci)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.repositoryItemDisabled3)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.repositoryItemDisabled4)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.bindowalnyEdytorUprawnien_FunkcjonalnoscZUpprawnieniamiBindingSource)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.funkcjonalnosciGrid)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.gridViewFunkcjonalnosci)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit3)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.gridControlZestawyDanych)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.bindowalnyEdytorUprawnien_ZestawDanychZUpprawnieniamiBindingSource)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.gridViewZestawyDanych)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEditZestawyZezwolono)).BeginInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEditZestawyZabroniono)).BeginInit();
            this.SuspendLayout();
            // 
            // BindingSource
            // 
            this.BindingSource.DataSource = typeof(SELTENIX.ERP.Uprawnienia.BO.uprRola);
            // 
            // bindowalnyEdytorUprawnien_KontekstZUpprawnieniamiBindingSource
            // 
            this.bindowalnyEdytorUprawnien_KontekstZUpprawnieniamiBindingSource.DataSource = typeof(SELTENIX.ERP.Uprawnienia.Client.Editors.Helpers.KontekstZUprawnieniami);
            // 
            // bindowalnyEdytorUprawnien_KontekstZUpprawnieniamiGridControl
            // 
            this.bindowalnyEdytorUprawnien_KontekstZUpprawnieniamiGridControl.DataSource = this.bindowalnyEdytorUprawnien_KontekstZUpprawnieniamiBindingSource;
            this.bindowalnyEdytorUprawnien_KontekstZUpprawnieniamiGridControl.Location = new global::System.Drawing.Point(53, 42);
            this.bindowalnyEdytorUprawnien_KontekstZUpprawnieniamiGridControl.MainView = this.gridViewKonteksty;
            this.bindowalnyEdytorUprawnien_KontekstZUpprawnieniamiGridControl.Name = "bindowalnyEdytorUprawnien_KontekstZUpprawnieniamiGridControl";
            this.bindowalnyEdytorUprawnien_KontekstZUpprawnieniamiGridControl.PermissionStatus = default(PermissionStatusEnum);
            this.bindowalnyEdytorUprawnien_KontekstZUpprawnieniamiGridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemZezwolono1,
            this.repositoryItemZabroniono1,
            this.repositoryItemPictureEdit1});
            this.bindowalnyEdytorUprawnien_KontekstZUpprawnieniamiGridControl.Size = new global::System.Drawing.Size(378, 205);
            this.bindowalnyEdytorUprawnien_KontekstZUpprawnieniamiGridControl.TabIndex = 0;
            this.bindowalnyEdytorUprawnien_KontekstZUpprawnieniamiGridControl.ViewCollection.AddRange(new BaseView[] {
            this.gridViewKonteksty});
            // 
            // gridViewKonteksty
            // 
            this.gridViewKonteksty.Columns.AddRange(new GridColumn[] {
            this.colObrazek,
            this.colNazwa,
            this.colGrupa,
            this.colZezwolono,
            this.colZabroniono});
            this.gridViewKonteksty.GridControl = this.bindowalnyEdytorUprawnien_KontekstZUpprawnieniamiGridControl;
            this.gridViewKonteksty.Name = "gridViewKonteksty";
            this.gridViewKonteksty.OptionsDetail.EnableMasterViewMode = false;
            this.gridViewKonteksty.OptionsView.ShowDetailButtons = false;
            this.gridViewKonteksty.OptionsView.ShowGroupPanel = false;
            this.gridViewKonteksty.CustomDrawCell += new RowCellCustomDrawEventHandler(this.gridView1_CustomDrawCell);
            // 
            // colObrazek
            // 
            this.colObrazek.FieldName = "Obrazek";
            this.colObrazek.Name = "colObrazek";
            this.colObrazek.OptionsColumn.AllowEdit = false;
            this.colObrazek.OptionsColumn.AllowSize = false;
            this.colObrazek.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colObrazek.OptionsColumn.ReadOnly = true;
            this.colObrazek.OptionsColumn.ShowCaption = false;
            this.colObrazek.Visible = true;
            this.colObrazek.VisibleIndex = 0;
            this.colObrazek.Width = 25;
            // 
            // colNazwa
            // 
            this.colNazwa.FieldName = "Nazwa";
            this.colNazwa.FieldNameSortGroup = "SortNazwa";
            this.colNazwa.Name = "colNazwa";
            this.colNazwa.OptionsColumn.AllowEdit = false;
            this.colNazwa.OptionsColumn.ReadOnly = true;
            this.colNazwa.Visible = true;
            this.colNazwa.VisibleIndex = 1;
            this.colNazwa.Width = 213;
            // 
            // colGrupa
            // 
            this.colGrupa.FieldName = "Grupa";
            this.colGrupa.Name = "colGrupa";
            this.colGrupa.OptionsColumn.AllowEdit = false;
            this.colGrupa.Visible = true;
            this.colGrupa.VisibleIndex = 2;
            // 
            // colZezwolono
            // 
            this.colZezwolono.ColumnEdit = this.repositoryItemZezwolono1;
            this.colZezwolono.FieldName = "Zezwolono";
            this.colZezwolono.Name = "colZezwolono";
            this.colZezwolono.Visible = true;
            this.colZezwolono.VisibleIndex = 3;
            this.colZezwolono.Width = 72;
            // 
            // repositoryItemZezwolono1
            // 
            this.repositoryItemZezwolono1.AutoHeight = false;
            this.repositoryItemZezwolono1.Name = "repositoryItemZezwolono1";
            // 
            // colZabroniono
            // 
            this.colZabroniono.ColumnEdit = this.repositoryItemZabroniono1;
            this.colZabroniono.FieldName = "Zabroniono";
            this.colZabroniono.Name = "colZabroniono";
            this.colZabroniono.Visible = true;
            this.colZabroniono.VisibleIndex = 4;
            this.colZabroniono.Width = 76;
            // 
            // repositoryItemZabroniono1
            // 
            this.repositoryItemZabroniono1.AutoHeight = false;
            this.repositoryItemZabroniono1.Name = "repositoryItemZabroniono1";
            // 
            // repositoryItemPictureEdit1
            // 
            this.repositoryItemPictureEdit1.Name = "repositoryItemPictureEdit1";
            // 
            // akcjeZUprawnieniamiBindingSource
            // 
            this.akcjeZUprawnieniamiBindingSource.DataSource = typeof(SELTENIX.ERP.Uprawnienia.Client.Editors.Helpers.AkcjaZUprawnieniami);
            // 
            // akcjeZUprawnieniamiGridControl
            // 
            this.akcjeZUprawnieniamiGridControl.DataSource = this.akcjeZUprawnieniamiBindingSource;
            this.akcjeZUprawnieniamiGridControl.Location = new global::System.Drawing.Point(836, 253);
            this.akcjeZUprawnieniamiGridControl.MainView = this.gridViewAkcje;
            this.akcjeZUprawnieniamiGridControl.Name = "akcjeZUprawnieniamiGridControl";
            this.akcjeZUprawnieniamiGridControl.PermissionStatus = default(PermissionStatusEnum);
            this.akcjeZUprawnieniamiGridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemZezwolono2,
            this.repositoryItemZabroniono2});
            this.akcjeZUprawnieniamiGridControl.Size = new global::System.Drawing.Size(339, 236);
            this.akcjeZUprawnieniamiGridControl.TabIndex = 1;
            this.akcjeZUprawnieniamiGridControl.ViewCollection.AddRange(new BaseView[] {
            this.gridViewAkcje});
            // 
            // gridViewAkcje
            // 
            this.gridViewAkcje.Columns.AddRange(new GridColumn[] {
            this.colNazwa1,
            this.colZezwolono1,
            this.colZabroniono1});
            this.gridViewAkcje.GridControl = this.akcjeZUprawnieniamiGridControl;
            this.gridViewAkcje.Name = "gridViewAkcje";
            this.gridViewAkcje.OptionsDetail.EnableMasterViewMode = false;
            this.gridViewAkcje.OptionsView.ShowDetailButtons = false;
            this.gridViewAkcje.OptionsView.ShowGroupPanel = false;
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
            this.colZezwolono1.ColumnEdit = this.repositoryItemZezwolono2;
            this.colZezwolono1.FieldName = "Zezwolono";
            this.colZezwolono1.Name = "colZezwolono1";
            this.colZezwolono1.Visible = true;
            this.colZezwolono1.VisibleIndex = 1;
            this.colZezwolono1.Width = 62;
            // 
            // repositoryItemZezwolono2
            // 
            this.repositoryItemZezwolono2.AutoHeight = false;
            this.repositoryItemZezwolono2.Name = "repositoryItemZezwolono2";
            // 
            // colZabroniono1
            // 
            this.colZabroniono1.ColumnEdit = this.repositoryItemZabroniono2;
            this.colZabroniono1.FieldName = "Zabroniono";
            this.colZabroniono1.Name = "colZabroniono1";
            this.colZabroniono1.Visible = true;
            this.colZabroniono1.VisibleIndex = 2;
            this.colZabroniono1.Width = 62;
            // 
            // repositoryItemZabroniono2
            // 
            this.repositoryItemZabroniono2.AutoHeight = false;
            this.repositoryItemZabroniono2.Name = "repositoryItemZabroniono2";
            // 
            // bindowalnyEdytorUprawnien_WlasciwoscZUpprawnieniamiBindingSource
            // 
            this.bindowalnyEdytorUprawnien_WlasciwoscZUpprawnieniamiBindingSource.DataSource = typeof(SELTENIX.ERP.Uprawnienia.Client.Editors.Helpers.WlasciwoscZUprawnieniami);
            // 
            // WlasciwosciGridControl
            // 
            this.WlasciwosciGridControl.DataSource = this.bindowalnyEdytorUprawnien_WlasciwoscZUpprawnieniamiBindingSource;
            this.WlasciwosciGridControl.Location = new global::System.Drawing.Point(437, 253);
            this.WlasciwosciGridControl.MainView = this.gridViewWlasciwosci;
            this.WlasciwosciGridControl.Name = "WlasciwosciGridControl";
            this.WlasciwosciGridControl.PermissionStatus = default(PermissionStatusEnum);
            this.WlasciwosciGridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemDisabled3,
            this.repositoryItemDisabled4});
            this.WlasciwosciGridControl.Size = new global::System.Drawing.Size(384, 236);
            this.WlasciwosciGridControl.TabIndex = 3;
            this.WlasciwosciGridControl.ViewCollection.AddRange(new BaseView[] {
            this.gridViewWlasciwosci});
            // 
            // gridViewWlasciwosci
            // 
            this.gridViewWlasciwosci.Columns.AddRange(new GridColumn[] {
            this.gridColumn1,
            this.colZabronionoRead,
            this.colZabronionoWrite});
            this.gridViewWlasciwosci.GridControl = this.WlasciwosciGridControl;
            this.gridViewWlasciwosci.Name = "gridViewWlasciwosci";
            this.gridViewWlasciwosci.OptionsDetail.EnableMasterViewMode = false;
            this.gridViewWlasciwosci.OptionsView.ShowDetailButtons = false;
            this.gridViewWlasciwosci.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn1
            // 
            this.gridColumn1.FieldName = "Nazwa";
            this.gridColumn1.FieldNameSortGroup = "SortNazwa";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            this.gridColumn1.OptionsColumn.ReadOnly = true;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn1.Width = 287;
            // 
            // colZabronionoRead
            // 
            this.colZabronionoRead.ColumnEdit = this.repositoryItemDisabled3;
            this.colZabronionoRead.FieldName = "ZabronionoRead";
            this.colZabronionoRead.Name = "colZabronionoRead";
            this.colZabronionoRead.Visible = true;
            this.colZabronionoRead.VisibleIndex = 1;
            this.colZabronionoRead.Width = 98;
            // 
            // repositoryItemDisabled3
            // 
            this.repositoryItemDisabled3.AutoHeight = false;
            this.repositoryItemDisabled3.Name = "repositoryItemDisabled3";
            // 
            // colZabronionoWrite
            // 
            this.colZabronionoWrite.ColumnEdit = this.repositoryItemDisabled4;
            this.colZabronionoWrite.FieldName = "ZabronionoWrite";
            this.colZabronionoWrite.Name = "colZabronionoWrite";
            this.colZabronionoWrite.Visible = true;
            this.colZabronionoWrite.VisibleIndex = 2;
            this.colZabronionoWrite.Width = 98;
            // 
            // repositoryItemDisabled4
            // 
            this.repositoryItemDisabled4.AutoHeight = false;
            this.repositoryItemDisabled4.Name = "repositoryItemDisabled4";
            // 
            // bindowalnyEdytorUprawnien_FunkcjonalnoscZUpprawnieniamiBindingSource
            // 
            this.bindowalnyEdytorUprawnien_FunkcjonalnoscZUpprawnieniamiBindingSource.DataSource = typeof(SELTENIX.ERP.Uprawnienia.Client.Editors.Helpers.FunkcjonalnoscZUprawnieniami);
            // 
            // funkcjonalnosciGrid
            // 
            this.funkcjonalnosciGrid.DataSource = this.bindowalnyEdytorUprawnien_FunkcjonalnoscZUpprawnieniamiBindingSource;
            this.funkcjonalnosciGrid.Location = new global::System.Drawing.Point(53, 253);
            this.funkcjonalnosciGrid.MainView = this.gridViewFunkcjonalnosci;
            this.funkcjonalnosciGrid.Name = "funkcjonalnosciGrid";
            this.funkcjonalnosciGrid.PermissionStatus = default(PermissionStatusEnum);
            this.funkcjonalnosciGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1,
            this.repositoryItemCheckEdit2,
            this.repositoryItemPictureEdit2,
            this.repositoryItemCheckEdit3});
            this.funkcjonalnosciGrid.Size = new global::System.Drawing.Size(378, 236);
            this.funkcjonalnosciGrid.TabIndex = 4;
            this.funkcjonalnosciGrid.ViewCollection.AddRange(new BaseView[] {
            this.gridViewFunkcjonalnosci});
            // 
            // gridViewFunkcjonalnosci
            // 
            this.gridViewFunkcjonalnosci.Columns.AddRange(new GridColumn[] {
            this.gridColumnNazwaFunkcjonalnosci,
            this.colZabronionoFunkcjonalnoscCalosci,
            this.colZabronionoFunkcjonalnoscOdpalania});
            this.gridViewFunkcjonalnosci.GridControl = this.funkcjonalnosciGrid;
            this.gridViewFunkcjonalnosci.Name = "gridViewFunkcjonalnosci";
            this.gridViewFunkcjonalnosci.OptionsDetail.EnableMasterViewMode = false;
            this.gridViewFunkcjonalnosci.OptionsView.ShowDetailButtons = false;
            this.gridViewFunkcjonalnosci.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumnNazwaFunkcjonalnosci
            // 
            this.gridColumnNazwaFunkcjonalnosci.FieldName = "Nazwa";
            this.gridColumnNazwaFunkcjonalnosci.FieldNameSortGroup = "SortNazwa";
            this.gridColumnNazwaFunkcjonalnosci.Name = "gridColumnNazwaFunkcjonalnosci";
            this.gridColumnNazwaFunkcjonalnosci.OptionsColumn.AllowEdit = false;
            this.gridColumnNazwaFunkcjonalnosci.OptionsColumn.ReadOnly = true;
            this.gridColumnNazwaFunkcjonalnosci.Visible = true;
            this.gridColumnNazwaFunkcjonalnosci.VisibleIndex = 0;
            this.gridColumnNazwaFunkcjonalnosci.Width = 213;
            // 
            // colZabronionoFunkcjonalnoscCalosci
            // 
            this.colZabronionoFunkcjonalnoscCalosci.ColumnEdit = this.repositoryItemCheckEdit2;
            this.colZabronionoFunkcjonalnoscCalosci.FieldName = "ZabronionoOgladania";
            this.colZabronionoFunkcjonalnoscCalosci.Name = "colZabronionoFunkcjonalnoscCalosci";
            this.colZabronionoFunkcjonalnoscCalosci.Visible = true;
            this.colZabronionoFunkcjonalnoscCalosci.VisibleIndex = 1;
            this.colZabronionoFunkcjonalnoscCalosci.Width = 76;
            // 
            // repositoryItemCheckEdit2
            // 
            this.repositoryItemCheckEdit2.AutoHeight = false;
            this.repositoryItemCheckEdit2.Name = "repositoryItemCheckEdit2";
            // 
            // colZabronionoFunkcjonalnoscOdpalania
            // 
            this.colZabronionoFunkcjonalnoscOdpalania.ColumnEdit = this.repositoryItemCheckEdit3;
            this.colZabronionoFunkcjonalnoscOdpalania.FieldName = "ZabronionoWykonywania";
            this.colZabronionoFunkcjonalnoscOdpalania.Name = "colZabronionoFunkcjonalnoscOdpalania";
            this.colZabronionoFunkcjonalnoscOdpalania.Visible = true;
            this.colZabronionoFunkcjonalnoscOdpalania.VisibleIndex = 2;
            // 
            // repositoryItemCheckEdit3
            // 
            this.repositoryItemCheckEdit3.AutoHeight = false;
            this.repositoryItemCheckEdit3.Name = "repositoryItemCheckEdit3";
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // repositoryItemPictureEdit2
            // 
            this.repositoryItemPictureEdit2.Name = "repositoryItemPictureEdit2";
            // 
            // gridControlZestawyDanych
            // 
            this.gridControlZestawyDanych.DataSource = this.bindowalnyEdytorUprawnien_ZestawDanychZUpprawnieniamiBindingSource;
            this.gridControlZestawyDanych.Location = new global::System.Drawing.Point(437, 42);
            this.gridControlZestawyDanych.MainView = this.gridViewZestawyDanych;
            this.gridControlZestawyDanych.Name = "gridControlZestawyDanych";
            this.gridControlZestawyDanych.PermissionStatus = default(PermissionStatusEnum);
            this.gridControlZestawyDanych.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEditZestawyZezwolono,
            this.repositoryItemCheckEditZestawyZabroniono});
            this.gridControlZestawyDanych.Size = new global::System.Drawing.Size(384, 205);
            this.gridControlZestawyDanych.TabIndex = 5;
            this.gridControlZestawyDanych.ViewCollection.AddRange(new BaseView[] {
            this.gridViewZestawyDanych});
            // 
            // bindowalnyEdytorUprawnien_ZestawDanychZUpprawnieniamiBindingSource
            // 
            this.bindowalnyEdytorUprawnien_ZestawDanychZUpprawnieniamiBindingSource.DataSource = typeof(SELTENIX.ERP.Uprawnienia.Client.Editors.Helpers.ZestawDanychZUprawnieniami);
            // 
            // gridViewZestawyDanych
            // 
            this.gridViewZestawyDanych.Columns.AddRange(new GridColumn[] {
            this.colZestawyNazwa,
            this.colZestawyZezwolono,
            this.colZestawyZabroniono});
            this.gridViewZestawyDanych.GridControl = this.gridControlZestawyDanych;
            this.gridViewZestawyDanych.Name = "gridViewZestawyDanych";
            this.gridViewZestawyDanych.OptionsDetail.EnableMasterViewMode = false;
            this.gridViewZestawyDanych.OptionsView.ShowDetailButtons = false;
            this.gridViewZestawyDanych.OptionsView.ShowGroupPanel = false;
            // 
            // colZestawyNazwa
            // 
            this.colZestawyNazwa.FieldName = "Nazwa";
            this.colZestawyNazwa.FieldNameSortGroup = "SortNazwa";
            this.colZestawyNazwa.Name = "colZestawyNazwa";
            this.colZestawyNazwa.OptionsColumn.AllowEdit = false;
            this.colZestawyNazwa.OptionsColumn.ReadOnly = true;
            this.colZestawyNazwa.Visible = true;
            this.colZestawyNazwa.VisibleIndex = 0;
            this.colZestawyNazwa.Width = 287;
            // 
            // colZestawyZezwolono
            // 
            this.colZestawyZezwolono.ColumnEdit = this.repositoryItemCheckEditZestawyZezwolono;
            this.colZestawyZezwolono.FieldName = "Zezwolono";
            this.colZestawyZezwolono.Name = "colZestawyZezwolono";
            this.colZestawyZezwolono.Visible = true;
            this.colZestawyZezwolono.VisibleIndex = 1;
            // 
            // repositoryItemCheckEditZestawyZezwolono
            // 
            this.repositoryItemCheckEditZestawyZezwolono.AutoHeight = false;
            this.repositoryItemCheckEditZestawyZezwolono.Name = "repositoryItemCheckEditZestawyZezwolono";
            // 
            // colZestawyZabroniono
            // 
            this.colZestawyZabroniono.ColumnEdit = this.repositoryItemCheckEditZestawyZabroniono;
            this.colZestawyZabroniono.FieldName = "Zabroniono";
            this.colZestawyZabroniono.Name = "colZestawyZabroniono";
            this.colZestawyZabroniono.Visible = true;
            this.colZestawyZabroniono.VisibleIndex = 2;
            // 
            // repositoryItemCheckEditZestawyZabroniono
            // 
            this.repositoryItemCheckEditZestawyZabroniono.AutoHeight = false;
            this.repositoryItemCheckEditZestawyZabroniono.Name = "repositoryItemCheckEditZestawyZabroniono";
            // 
            // ttc
            // 
            this.ttc.AutoPopDelay = 20000;
            // 
            // uprRolaUprawnieniaEditorControl
            // 
            this.AutoScaleDimensions = new global::System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.gridControlZestawyDanych);
            this.Controls.Add(this.funkcjonalnosciGrid);
            this.Controls.Add(this.WlasciwosciGridControl);
            this.Controls.Add(this.akcjeZUprawnieniamiGridControl);
            this.Controls.Add(this.bindowalnyEdytorUprawnien_KontekstZUpprawnieniamiGridControl);
            this.Name = "uprRolaUprawnieniaEditorControl";
            this.Size = new global::System.Drawing.Size(1206, 549);
            ((global::System.ComponentModel.ISupportInitialize)(this.BindingSource)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.bindowalnyEdytorUprawnien_KontekstZUpprawnieniamiBindingSource)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.bindowalnyEdytorUprawnien_KontekstZUpprawnieniamiGridControl)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.gridViewKonteksty)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.repositoryItemZezwolono1)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.repositoryItemZabroniono1)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.akcjeZUprawnieniamiBindingSource)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.akcjeZUprawnieniamiGridControl)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.gridViewAkcje)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.repositoryItemZezwolono2)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.repositoryItemZabroniono2)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.bindowalnyEdytorUprawnien_WlasciwoscZUpprawnieniamiBindingSource)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.WlasciwosciGridControl)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.gridViewWlasciwosci)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.repositoryItemDisabled3)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.repositoryItemDisabled4)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.bindowalnyEdytorUprawnien_FunkcjonalnoscZUpprawnieniamiBindingSource)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.funkcjonalnosciGrid)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.gridViewFunkcjonalnosci)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit3)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.gridControlZestawyDanych)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.bindowalnyEdytorUprawnien_ZestawDanychZUpprawnieniamiBindingSource)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.gridViewZestawyDanych)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEditZestawyZezwolono)).EndInit();
            ((global::System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEditZestawyZabroniono)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Public role binding source, typed to uprRola and returned through
        /// IBindingSourceContainer.
        /// </summary>
        public BindingSource BindingSource;
        /// <summary>
        /// Contexts source. Init assigns the editor's collection to it and sets its Position for
        /// the preselected context.
        /// </summary>
        private BindingSource bindowalnyEdytorUprawnien_KontekstZUpprawnieniamiBindingSource;
        private GinaGridControl bindowalnyEdytorUprawnien_KontekstZUpprawnieniamiGridControl;
        private GinaGridView gridViewKonteksty;
        private GridColumn colNazwa;
        private GridColumn colZezwolono;
        private GridColumn colZabroniono;
        /// <summary>
        /// Actions source. InitAkcje replaces its DataSource with a fresh list or null.
        /// </summary>
        private BindingSource akcjeZUprawnieniamiBindingSource;
        private GinaGridControl akcjeZUprawnieniamiGridControl;
        private GinaGridView gridViewAkcje;
        private GridColumn colNazwa1;
        private GridColumn colZezwolono1;
        private GridColumn colZabroniono1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemZezwolono1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemZabroniono1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemZezwolono2;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemZabroniono2;
        /// <summary>
        /// Properties source. InitWlasciwosci replaces its DataSource with a fresh list or null.
        /// </summary>
        private BindingSource bindowalnyEdytorUprawnien_WlasciwoscZUpprawnieniamiBindingSource;
        private GinaGridControl WlasciwosciGridControl;
        private GinaGridView gridViewWlasciwosci;
        private GridColumn colNazwaWlasciwosci;
        private GridColumn colZabronionoRead;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemDisabled3;
        private GridColumn colZabronionoWrite;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemDisabled4;
        private GridColumn colObrazek;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit1;
        /// <summary>
        /// Functions source, bound by Init directly to the editor's collection.
        /// </summary>
        private BindingSource bindowalnyEdytorUprawnien_FunkcjonalnoscZUpprawnieniamiBindingSource;
        private GinaGridControl funkcjonalnosciGrid;
        private GinaGridView gridViewFunkcjonalnosci;
        private GridColumn colZabronionoFunkcjonalnoscCalosci;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit2;
        private GridColumn colZabronionoFunkcjonalnoscOdpalania;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit3;
        private GinaGridControl gridControlZestawyDanych;
        /// <summary>
        /// Data-set source. Assign and RefreshZestawyDanych replace it with the current context's
        /// data sets.
        /// </summary>
        private BindingSource bindowalnyEdytorUprawnien_ZestawDanychZUpprawnieniamiBindingSource;
        private GinaGridView gridViewZestawyDanych;
        private GridColumn colZestawyNazwa;
        private GridColumn colZestawyZezwolono;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEditZestawyZezwolono;
        private GridColumn colZestawyZabroniono;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEditZestawyZabroniono;
        /// <summary>
        /// Tooltip controller created with an AutoPopDelay of 20000 ms.
        /// </summary>
        private DevExpress.Utils.ToolTipController ttc;
        private GridColumn colGrupa;
        /// <summary>
        /// Name column of the properties grid, bound to Nazwa and sorted and grouped by SortNazwa.
        /// </summary>
        private GridColumn gridColumn1;
        /// <summary>
        /// Name column of the functions grid. The function hint handler checks for it to decide
        /// when to show the description.
        /// </summary>
        private GridColumn gridColumnNazwaFunkcjonalnosci;

        #endregion
    }
}
