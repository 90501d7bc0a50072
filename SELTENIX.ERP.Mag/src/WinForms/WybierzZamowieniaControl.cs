/*
 * A master-detail picker shows orders in the upper grid and the focused order's positions in the
 * lower grid. When an order gains focus, its positions are bound to the lower grid. If they are
 * not loaded yet, the presenter is first asked to fetch them. The tick boxes on both grids turn a
 * click into a selected, unselected or grayed (null) Wybierz value. For orders whose
 * IdTypuDokumentu is even, they also cap IloscDoRealizacji at the reserved quantity. The quantity
 * editor's validation fills currentInvalids, and the InvalidValueException handler reads it. Focus
 * requests from outside are stored in rowhandle or pozrowhandle and applied on the next
 * FocusedRowChanged of the matching grid.
 */
namespace SELTENIX.ERP.Mag.WinForms {
    
    
    /// <summary>
    /// The attribute names WybierzZamowieniaPresenter as the presenter type, and the constructor
    /// creates an instance of it bound to this view.
    /// </summary>
    [SELTENIX.Core.Client.Interfaces.FormControlAttribute(Name="WybierzZamowienia", Description="FormDescription", Presenter=typeof(WybierzZamowieniaPresenter), InputElements="InputFormElements")]
    public class WybierzZamowieniaControl : System.Windows.Forms.UserControl, SELTENIX.Core.Client.Interfaces.ITransferrableView, SELTENIX.Core.Client.Interfaces.IView {
        
        /// <summary>
        /// Created in the constructor with this view and returned by IPresenter; the orders grid's
        /// focus handler uses it to start loading positions.
        /// </summary>
        private WybierzZamowieniaPresenter _presenter;
        
        /// <summary>
        /// Holds three images in a fixed order: 0 unticked, 1 ticked, 2 half-ticked;
        /// ApplyImagesToRI relies on these indices, and both check editors share the list.
        /// </summary>
        private System.Windows.Forms.ImageList CheckImages;
        
        /// <summary>
        /// Messages from the latest IloscDoRealizacji validation; each Validating call replaces the
        /// collection, and the InvalidValueException handler joins them into the error text.
        /// </summary>
        private System.Collections.Generic.ICollection<string> currentInvalids;

        /// <summary>
        /// Pending focus target for the orders grid, stored by UstawForcus(item) and applied by the
        /// next FocusedRowChanged; only values above zero are applied, after which it is reset to
        /// 0.
        /// </summary>
        private int rowhandle = 0;

        /// <summary>
        /// Pending position for the positions grid, set by UstawForcusPozycjeZamowienia and applied
        /// once, and only if above zero, by the positions grid's FocusedRowChanged.
        /// </summary>
        private int pozrowhandle = 0;
        
        public System.Windows.Forms.BindingSource BindingSource;
        
        /// <summary>
        /// Message added when, for an even document type and a goods position, the entered quantity
        /// exceeds the reserved quantity or the remaining quantity.
        /// </summary>
        public static SELTENIX.Core.Interfaces.LocalizationKey lkIloscWybranaDoRealizacjiNieMozeBycWiekszaNizIloscZarezerwowana = new SELTENIX.Core.Interfaces.LocalizationKey("SELTENIX.ERP.Mag") {
                PurposeEnum = SELTENIX.Core.Interfaces.LocalizationPurposeEnum.Reports, 
                Key = "IloscWybranaDoRealizacjiNieMozeBycWiekszaNizIloscZarezerwowana", 
                PL = "Ilość wybrana do realizacji nie może być większa niż ilość zarezerwowana"};
        
        /// <summary>
        /// Message added in the other validation branch, where the only limit is Ilosc minus
        /// IloscZrealizowana.
        /// </summary>
        public static SELTENIX.Core.Interfaces.LocalizationKey lkIloscWybranaDoRealizacjiNieMozeBycWiekszaNizIloscPozostalaDoRealizacji = new SELTENIX.Core.Interfaces.LocalizationKey("SELTENIX.ERP.Mag") {
                PurposeEnum = SELTENIX.Core.Interfaces.LocalizationPurposeEnum.Reports, 
                Key = "IloscWybranaDoRealizacjiNieMozeBycWiekszaNizIloscPozostalaDoRealizacji", 
                PL = "Ilość wybrana do realizacji nie może być większa niż ilość pozostała do realizacji"};
        
        private SELTENIX.Core.Controls.Controls.GinaGridControl hanZamowienieGridControl;
        
        private SELTENIX.Core.Controls.Controls.GinaGridView hanZamowieniegridView;
        
        private DevExpress.XtraGrid.Columns.GridColumn colNumer;
        
        private DevExpress.XtraGrid.Columns.GridColumn colDataWystawienia;
        
        private DevExpress.XtraGrid.Columns.GridColumn colNumerZamowieniaKlienta;
        
        private DevExpress.XtraGrid.Columns.GridColumn colTerminRealizacji;
        
        private DevExpress.XtraGrid.Columns.GridColumn colNazwaKontrahenta;
        
        private DevExpress.XtraGrid.Columns.GridColumn colNipKontrahenta;
        
        private DevExpress.XtraGrid.Columns.GridColumn colUlicaLokalKontrahenta;
        
        private DevExpress.XtraGrid.Columns.GridColumn colMiejscowoscKontrahenta;
        
        private DevExpress.XtraGrid.Columns.GridColumn colKodPocztowyKontrahenta;
        
        /// <summary>
        /// Second view in the orders grid's ViewCollection, carrying a column for each order
        /// property; the grid's MainView is hanZamowieniegridView.
        /// </summary>
        private SELTENIX.Core.Controls.Controls.GinaGridView gridView2;
        
        private System.ComponentModel.IContainer components = null;
        
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit zaznaczCheckEdit;
        
        private SELTENIX.Core.Controls.Controls.GinaGridControl hanPozycjaZamowieniasGridControl;
        
        private SELTENIX.Core.Controls.Controls.GinaGridView hanPozycjaZamowieniagridView;
        
        private DevExpress.XtraGrid.Columns.GridColumn colLP;
        
        private DevExpress.XtraGrid.Columns.GridColumn colNazwa;
        
        private DevExpress.XtraGrid.Columns.GridColumn colIlosc;
        
        private DevExpress.XtraGrid.Columns.GridColumn colCenaNetto;
        
        private DevExpress.XtraGrid.Columns.GridColumn colCenaBrutto;
        
        private DevExpress.XtraGrid.Columns.GridColumn colRabat;
        
        private DevExpress.XtraGrid.Columns.GridColumn colCenaNettoPoRabacie;
        
        private DevExpress.XtraGrid.Columns.GridColumn colCenaBruttoPoRabacie;
        
        private DevExpress.XtraGrid.Columns.GridColumn colIloscZrealizowana;
        
        private DevExpress.XtraGrid.Columns.GridColumn colIloscZarezerwowana;
        
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit zaznaczPozycjeCheckEdit;
        
        private DevExpress.XtraGrid.Columns.GridColumn colNazwaRodzajuTowaru;
        
        private DevExpress.XtraGrid.Columns.GridColumn colNazwaJednostkiMiary;
        
        public System.Windows.Forms.BindingSource hanZamowienieBindingSource;
        
        /// <summary>
        /// The designer binds this source to the hanPozycjaZamowienias member of the orders source;
        /// the orders focus handler then sets its DataSource straight to the focused order's
        /// collection.
        /// </summary>
        public System.Windows.Forms.BindingSource hanPozycjaZamowieniasBindingSource;
        
        private DevExpress.XtraGrid.Columns.GridColumn colWybierz;
        
        private DevExpress.XtraGrid.Columns.GridColumn colWybierz1;
        
        private DevExpress.XtraGrid.Columns.GridColumn colIloscDoRealizacji;
        
        /// <summary>
        /// Editor for IloscDoRealizacji, the only editable quantity column; its Validating handler
        /// enforces the caps.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit iloscDoRealizacjiSpinEdit;
        
        private DevExpress.XtraGrid.Columns.GridColumn colIloscNieZrealizowana;
        
        private DevExpress.XtraGrid.Columns.GridColumn colSymbolMagazynu;
        
        private DevExpress.XtraGrid.Columns.GridColumn colLookupText;
        
        private DevExpress.XtraGrid.Columns.GridColumn colIndeksPodsumowaniaVat;
        
        private DevExpress.XtraGrid.Columns.GridColumn colIndeksPodsumowaniaVatBufor;
        
        private DevExpress.XtraGrid.Columns.GridColumn colStanTowaruDisc;
        
        private DevExpress.XtraGrid.Columns.GridColumn colPozycjeDokumentu;
        
        private DevExpress.XtraGrid.Columns.GridColumn colSposobWyliczaniaDokumentuE;
        
        private DevExpress.XtraGrid.Columns.GridColumn colKierunekDokumentuE;
        
        private DevExpress.XtraGrid.Columns.GridColumn colNazwaKontrahentaLookup;
        
        private DevExpress.XtraGrid.Columns.GridColumn colCzyRezerwowano;
        
        private DevExpress.XtraGrid.Columns.GridColumn colIdTypuCeny;
        
        private DevExpress.XtraGrid.Columns.GridColumn colNazwaTypuCeny;
        
        private DevExpress.XtraGrid.Columns.GridColumn colSposobLiczeniaCenTyp;
        
        private DevExpress.XtraGrid.Columns.GridColumn colCzyAutomatycznieZarezerwowac;
        
        private DevExpress.XtraGrid.Columns.GridColumn colWybierz2;
        
        private DevExpress.XtraGrid.Columns.GridColumn colSposobNumeracji;
        
        private DevExpress.XtraGrid.Columns.GridColumn colIloscPozycjiDokumentu;
        
        private DevExpress.XtraGrid.Columns.GridColumn colCzyRezerwacjaPrzyEdycji;
        
        private DevExpress.XtraGrid.Columns.GridColumn colGUID;
        
        private DevExpress.XtraGrid.Columns.GridColumn colLockDateTime;
        
        private DevExpress.XtraGrid.Columns.GridColumn colLockTimeout;
        
        private DevExpress.XtraGrid.Columns.GridColumn colOwner;
        
        private DevExpress.XtraGrid.Columns.GridColumn colSessionUid;
        
        private DevExpress.XtraGrid.Columns.GridColumn colIsLocked;
        
        private DevExpress.XtraGrid.Columns.GridColumn colIsOwn;
        
        private DevExpress.XtraGrid.Columns.GridColumn colReleaseLockAfterSave;
        
        private DevExpress.XtraGrid.Columns.GridColumn colIdZamowienia;
        
        private DevExpress.XtraGrid.Columns.GridColumn colIdTypuDokumentu;
        
        private DevExpress.XtraGrid.Columns.GridColumn colNumer1;
        
        private DevExpress.XtraGrid.Columns.GridColumn colDataWystawienia1;
        
        private DevExpress.XtraGrid.Columns.GridColumn colIdKontrahenta;
        
        private DevExpress.XtraGrid.Columns.GridColumn colNumerZamowieniaKlienta1;
        
        private DevExpress.XtraGrid.Columns.GridColumn colTerminRealizacji1;
        
        private DevExpress.XtraGrid.Columns.GridColumn colIdPriorytetu;
        
        private DevExpress.XtraGrid.Columns.GridColumn colNazwaKontrahenta1;
        
        private DevExpress.XtraGrid.Columns.GridColumn colNipKontrahenta1;
        
        private DevExpress.XtraGrid.Columns.GridColumn colUlicaLokalKontrahenta1;
        
        private DevExpress.XtraGrid.Columns.GridColumn colMiejscowoscKontrahenta1;
        
        private DevExpress.XtraGrid.Columns.GridColumn colKodPocztowyKontrahenta1;
        
        private DevExpress.XtraGrid.Columns.GridColumn colOsobaZamawiajaca;
        
        private DevExpress.XtraGrid.Columns.GridColumn colUwagi;
        
        private DevExpress.XtraGrid.Columns.GridColumn colSposobWyliczaniaDokumentu;
        
        private DevExpress.XtraGrid.Columns.GridColumn colWartoscNetto;
        
        private DevExpress.XtraGrid.Columns.GridColumn colWartoscBrutto;

        private DevExpress.XtraGrid.Columns.GridColumn colIdStatusuRealizacji;
        
        private DevExpress.XtraGrid.Columns.GridColumn colWystawil;
        
        private DevExpress.XtraGrid.Columns.GridColumn colMiejsceWystawienia;
        
        private DevExpress.XtraGrid.Columns.GridColumn colZaliczka;
        
        private DevExpress.XtraGrid.Columns.GridColumn colIdTypuFaktury;
        
        private DevExpress.XtraGrid.Columns.GridColumn colhanStatusRealizacjiZamowienia;
        
        private DevExpress.XtraGrid.Columns.GridColumn colkonKontrahent;
        
        private DevExpress.XtraGrid.Columns.GridColumn colsloPriorytet;
        
        private DevExpress.XtraGrid.Columns.GridColumn colwspTypDokumentu;
        
        private DevExpress.XtraGrid.Columns.GridColumn colIsEditable;

        private DevExpress.XtraGrid.Columns.GridColumn colMessages;
        
        private DevExpress.XtraGrid.Columns.GridColumn colSymbolWaluty;
        
        public WybierzZamowieniaControl() {
            // InitializeComponent must run first, because InitFormats and the image hookup below
            // use the columns and editors it creates.
            this.InitializeComponent();
            this._presenter = new WybierzZamowieniaPresenter(this);
            this.InitFormats();
            // The icon size is scaled from 16, and the same n sizes both the image list and each
            // loaded image so they match.
            int n = SELTENIX.Core.Client.Helpers.UiHelper.ScaleImage(16);
            this.CheckImages = new System.Windows.Forms.ImageList();

            this.CheckImages.ImageSize = new System.Drawing.Size(n, n);
            this.CheckImages.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            // The order of these three Add calls fixes indices 0, 1 and 2, which ApplyImagesToRI
            // maps to unchecked, checked and grayed.
            this.CheckImages.Images.Add(SELTENIX.ERP.Mag.Client.Cops.Ui.GetSizedImage("niezaznaczony1", n));
            this.CheckImages.Images.Add(SELTENIX.ERP.Mag.Client.Cops.Ui.GetSizedImage("zaznaczony1", n));
            this.CheckImages.Images.Add(SELTENIX.ERP.Mag.Client.Cops.Ui.GetSizedImage("zaznaczonywpolowie1", n));
            this.ApplyImagesToRI(this.zaznaczCheckEdit, this.CheckImages);
            this.ApplyImagesToRI(this.zaznaczPozycjeCheckEdit, CheckImages);
            // The callback toggles Wybierz, treating null as false: null or false becomes true,
            // and true becomes false.
            SELTENIX.Core.Controls.Helpers.BooleanColumnEditHelper.HookColumn(this.colWybierz, 16, new System.Action<DevExpress.XtraGrid.Columns.GridColumn, object>(
                (c, ob) => {
                    SELTENIX.ERP.Mag.BO.hanZamowienie row = (SELTENIX.ERP.Mag.BO.hanZamowienie)ob;
                    row.Wybierz = !(row.Wybierz ?? false);
                }));
            // Same toggle for the position rows of the lower grid.
            SELTENIX.Core.Controls.Helpers.BooleanColumnEditHelper.HookColumn(this.colWybierz1, 16, new System.Action<DevExpress.XtraGrid.Columns.GridColumn, object>(
                (c, ob) => {
                    SELTENIX.ERP.Mag.BO.hanPozycjaZamowienia row = (SELTENIX.ERP.Mag.BO.hanPozycjaZamowienia)ob;
                    row.Wybierz = !(row.Wybierz ?? false);
                }));
        }
        
        /// <summary>
        /// Points the editor at the shared image list, with checked mapped to 1, unchecked to 0 and
        /// grayed to 2. It sets UserDefined so these images replace the built-in glyphs, and a null
        /// Wybierz is drawn with image 2.
        /// </summary>
        private void ApplyImagesToRI(DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit ri, System.Windows.Forms.ImageList il) {
            ri.Images = il;
            ri.ImageIndexChecked = 1;
            ri.ImageIndexUnchecked = 0;
            ri.ImageIndexGrayed = 2;
            ri.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
        }
        
        /// <summary>
        /// Formats prices and discount with two decimals ("n2") and all quantity columns with three
        /// ("n3"), so for example 12.5 shows as 12.500 in a quantity column.
        /// </summary>
        private void InitFormats() {
            SELTENIX.Core.Controls.Helpers.FormattingHelper.ApplyFormat(null, "n2", 
                    this.colCenaBrutto, 
                    this.colCenaBruttoPoRabacie, 
                    this.colCenaNetto, 
                    this.colCenaNettoPoRabacie, 
                    this.colRabat);
            SELTENIX.Core.Controls.Helpers.FormattingHelper.ApplyFormat(null, "n3", 
                    this.colIlosc, 
                    this.colIloscDoRealizacji, 
                    this.colIloscNieZrealizowana, 
                    this.colIloscZarezerwowana, 
                    this.colIloscZrealizowana);
        }
        
        public System.Collections.Generic.IList<System.Windows.Forms.Control> TransferrableControls {
            get {
                return null;
            }
        }
        
        public SELTENIX.Core.Client.Interfaces.IPresenter IPresenter {
            get {
                return this._presenter;
            }
        }
        
        /// <summary>
        /// Runs when the focused order changes. With no focused row (for example, an empty grid) it
        /// does nothing.
        /// </summary>
        private void gridView1_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e) {
            SELTENIX.ERP.Mag.BO.hanZamowienie Zamowienie = (SELTENIX.ERP.Mag.BO.hanZamowienie)this.hanZamowieniegridView.GetFocusedRow();
            if (Zamowienie == null) {
                return;
            }
            if (Zamowienie.hanPozycjaZamowienias == null) {
                // Starts the asynchronous fetch with an empty callback; the binding just below
                // uses whatever the order holds at this moment.
                this._presenter.BeginPobierzPozycje(Zamowienie, (o, e2) => { /*NOP*/ });
            }
            this.hanPozycjaZamowieniasBindingSource.DataSource = Zamowienie.hanPozycjaZamowienias;
            // Applies a focus request queued by UstawForcus(item) and clears it so it is used only
            // once.
            if (this.rowhandle > 0) {
                UstawForcus(this.rowhandle);
                this.rowhandle = 0;
            }
        }
        
        /// <summary>
        /// Decides what a click on an order's tick box does. For even document types, a tick is
        /// worked out from the positions, and the order ends as true, false or grayed (null).
        /// </summary>
        private void zaznaczCheckEdit_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e) {
            SELTENIX.ERP.Mag.BO.hanZamowienie row = (SELTENIX.ERP.Mag.BO.hanZamowienie)this.hanZamowieniegridView.GetFocusedRow();
            // jesli to konczenie realizacji zamowienia, czyli w hanZamowienie.idTypuDokumentu jest typ posredni lub ostateczny
            if (row.IdTypuDokumentu.Value % 2 == 0 && (bool)e.NewValue) {
                // A grayed order clicked towards ticked becomes unticked, so repeated clicks cycle
                // through grayed, unticked and ticked.
                if (row.Wybierz == null) {
                    row.Wybierz = false;
                    e.NewValue = false;
                }
                else {
                    // These three flags record what the loop found: a goods position with nothing
                    // reserved, at least one position selected, or a position only partly covered
                    // by its reservation.
                    bool niezarezerwowano = false;
                    bool jednoset = false;
                    bool czesciowavr = false;
                    // Positions not yet loaded leave nothing to judge by, so the tick is refused.
                    if (row.hanPozycjaZamowienias == null) {
                        e.Cancel = true;
                        return;
                    }
                    foreach (var poz in row.hanPozycjaZamowienias) {
                        // Only goods positions are limited by reservation; every other kind is
                        // simply selected in the final else.
                        if (poz.RodzajTowaru == (byte)SELTENIX.ERP.Mag.Helpers.TypTowaru.Towar) {
                            // Nothing reserved: the position is deselected and flagged, but the
                            // loop continues with the rest.
                            if (poz.IloscZarezerwowana.Value == 0) {
                                poz.Wybierz = false;
                                niezarezerwowano = true;
                            }
                            else if (poz.IloscZarezerwowana.Value < (poz.Ilosc.Value - poz.IloscZrealizowana.Value)) {
                                // Reserved less than remaining. For example, Ilosc 10 and
                                // IloscZrealizowana 4 leave 6; with 5 reserved, IloscDoRealizacji
                                // becomes 5 and the position's Wybierz is left unchanged.
                                poz.IloscDoRealizacji = poz.IloscZarezerwowana.Value;
                                czesciowavr = true;
                            }
                            else {
                                // Reservation covers the whole remainder, so the position is
                                // selected in full.
                                poz.Wybierz = true;
                                jednoset = true;
                            }
                        }
                        else {
                            poz.Wybierz = true;
                            jednoset = true;
                        }
                    }
                    // Set only when no position could be selected, in which case the order is
                    // stored as false and the edit is refused.
                    bool cancel_edit = false;
                    // realizujemy czesciowe
                    if (czesciowavr) {
                        // A partial quantity anywhere makes the whole order grayed; both the
                        // stored value and the editor's new value become null.
                        SELTENIX.ERP.Mag.BO.hanZamowienie.WybierzProperty.Load(row, null);
                        e.NewValue = null;
                    }
                    // udostepniamy wybor
                    else if (niezarezerwowano) {
                        // nie wszystkie towary zarezerwowane, a jednak realizujemy zamowienie
                        if (jednoset) {
                            // jest set to wybierz wszystkie jako DEFAULT, pozwol dostosowac
                            SELTENIX.ERP.Mag.BO.hanZamowienie.WybierzProperty.Load(row, null);
                            // Some positions selected and some unreserved, so the order shows
                            // grayed while the user adjusts the selection.
                            e.NewValue = null;
                        }
                        else {
                            // nie moge wyrealizowac zamowienia nie zarezerwowano ani towaru
                            SELTENIX.ERP.Mag.BO.hanZamowienie.WybierzProperty.Load(row, false);
                            cancel_edit = true;
                        }
                    }
                    // realizujemy calosc
                    // nie realizujemy zamowienia nie ma nie ma czego realziowac nie ustawiamy klik
                    else if (jednoset)
                        SELTENIX.ERP.Mag.BO.hanZamowienie.WybierzProperty.Load(row, true);
                    else {
                        // Reached when the loop set no flag, which happens with an empty position
                        // collection; the order is left grayed.
                        SELTENIX.ERP.Mag.BO.hanZamowienie.WybierzProperty.Load(row, null);
                        e.NewValue = null;
                    }
                    // In the branches that do not cancel, the editor keeps e.NewValue, which is
                    // true only when every position was fully selected.
                    e.Cancel = cancel_edit;
                }
            }
            // w pozostalych przypadkach przepisujemy wartosc
            else
                row.Wybierz = (bool)e.NewValue;
        }
        
        /// <summary>
        /// Decides what a click on a position's tick box does, using the focused order's document
        /// type. For even types, a tick on a goods position is limited by its reservation.
        /// </summary>
        private void zaznaczPozycjeCheckEdit_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e) {
            SELTENIX.ERP.Mag.BO.hanZamowienie rowZam = (SELTENIX.ERP.Mag.BO.hanZamowienie)this.hanZamowieniegridView.GetFocusedRow();
            SELTENIX.ERP.Mag.BO.hanPozycjaZamowienia row = (SELTENIX.ERP.Mag.BO.hanPozycjaZamowienia)this.hanPozycjaZamowieniagridView.GetFocusedRow();
            // jesli to konczenie realizacji zamowienia, czyli w hanZamowienie.idTypuDokumentu jest typ posredni lub ostateczny
            if (rowZam.IdTypuDokumentu.Value % 2 == 0 && (bool)e.NewValue) {
                // A grayed position clicked towards ticked becomes unticked, matching the cycle
                // used on the order level.
                if (row.Wybierz == null) {
                    row.Wybierz = false;
                    e.NewValue = false;
                    return;
                }
                if (row.RodzajTowaru == (byte)SELTENIX.ERP.Mag.Helpers.TypTowaru.Towar) {
                    // A goods position with nothing reserved cannot be ticked, and the edit is
                    // cancelled.
                    if (row.IloscZarezerwowana.Value == 0) {
                        e.Cancel = true;
                        return;
                    }
                    else if (row.IloscZarezerwowana.Value < (row.Ilosc.Value - row.IloscZrealizowana.Value)) {
                        // Partial reservation: for example, Ilosc 8, IloscZrealizowana 2 and 3
                        // reserved give IloscDoRealizacji 3, and the position is grayed instead of
                        // ticked.
                        row.IloscDoRealizacji = row.IloscZarezerwowana.Value;
                        row.Wybierz = null;
                        e.NewValue = null;
                        return;
                    }
                }
            }
            // Reached for unticking, odd document types, non-goods positions and fully reserved
            // goods; the new value is written as is.
            row.Wybierz = (bool)e.NewValue;
        }
        
        private void WybierzZamowieniaControl_Load(object sender, System.EventArgs e) {

        }

        private void iloscDoRealizacjiSpinEdit_Validating(object sender, System.ComponentModel.CancelEventArgs e) {
            SELTENIX.ERP.Mag.BO.hanZamowienie rowZam = (SELTENIX.ERP.Mag.BO.hanZamowienie)this.hanZamowieniegridView.GetFocusedRow();
            SELTENIX.ERP.Mag.BO.hanPozycjaZamowienia row = (SELTENIX.ERP.Mag.BO.hanPozycjaZamowienia)this.hanPozycjaZamowieniagridView.GetFocusedRow();
            // The shared quantity check returns the message collection; the limits below append to
            // it and may also cancel.
            currentInvalids = SELTENIX.ERP.Mag.Client.Editors.Common.WalidacjaPozycjiDokumentu.WalidujIlosc(row, sender, e, true);
            decimal max = 0;
            DevExpress.XtraEditors.BaseEdit ret = (DevExpress.XtraEditors.BaseEdit)sender;
            
            // For even types and goods, the limit is the smaller of the reserved and the remaining
            // quantity. With 5 reserved and 6 remaining, 5.5 is rejected and 5 is accepted.
            if (rowZam.IdTypuDokumentu.Value % 2 == 0 && row.RodzajTowaru == (byte)SELTENIX.ERP.Mag.Helpers.TypTowaru.Towar) {
                max = row.IloscZarezerwowana.Value;
                if ((decimal)ret.EditValue > max || (decimal)ret.EditValue > (row.Ilosc.Value - row.IloscZrealizowana.Value)) {
                    e.Cancel = true;
                    currentInvalids.Add(lkIloscWybranaDoRealizacjiNieMozeBycWiekszaNizIloscZarezerwowana.Localize());
                }
            }
            else {
                // Otherwise the limit is the remaining quantity. With Ilosc 10 and
                // IloscZrealizowana 7, any value above 3 is rejected.
                max = (row.Ilosc.Value - row.IloscZrealizowana.Value);
                if (((decimal)ret.EditValue > max) || (decimal)ret.EditValue > (row.Ilosc.Value - row.IloscZrealizowana.Value)) {
                    // Cancelling keeps the editor open, and the grid then raises
                    // InvalidValueException, where the collected messages are shown.
                    e.Cancel = true;
                    currentInvalids.Add(lkIloscWybranaDoRealizacjiNieMozeBycWiekszaNizIloscPozostalaDoRealizacji.Localize());
                }
            }

        }

        /// <summary>
        /// Sets the error text shown when a positions grid value is rejected. Messages from the
        /// last quantity validation come first, one per line.
        /// </summary>
        private void hanPozycjaZamowieniagridView_InvalidValueException(object sender, DevExpress.XtraEditors.Controls.InvalidValueExceptionEventArgs e) {
            // [CUSTOM]: we are here because of our BOInformation validation has thrown an error during input validation against the underlying dataSource datatype
            if (currentInvalids != null && currentInvalids.Count > 0) {
                System.Text.StringBuilder sb = new System.Text.StringBuilder();
                foreach (var s in currentInvalids)
                    sb.AppendLine(s);
                e.ErrorText = sb.ToString();
            }
            // [DEFAULT]:
            else {
                // Without collected messages, an autocomplete editor supplies its own CancelCause;
                // any other editor keeps the grid's default error text.
                DevExpress.XtraEditors.Repository.RepositoryItem repositoryItem = this.hanPozycjaZamowieniagridView.ActiveEditor.Properties;

                if (repositoryItem is SELTENIX.Core.Controls.AutoComplete.AutoCompleteRepositoryItem) {
                    e.ErrorText = (repositoryItem as SELTENIX.Core.Controls.AutoComplete.AutoCompleteRepositoryItem).CancelCause;
                }
                else {
                    /*nop*/
                }
            }
        }

        /// <summary>
        /// Does not move focus itself. It finds the order's index in the bound order collection,
        /// converts it to a grid row handle and stores it for the next FocusedRowChanged of the
        /// orders grid.
        /// </summary>
        internal void UstawForcus(SELTENIX.ERP.Mag.BO.hanZamowienie item) {
            int index = ((SELTENIX.ERP.Mag.BO.hanZamowienies)this.hanZamowienieBindingSource.DataSource).IndexOf(item);
            this.rowhandle = this.hanZamowieniegridView.GetRowHandle(index);
        }

        /// <summary>
        /// Sets the binding source position and the grid's focused and selected row together, so
        /// the current item and the highlighted row point at the same order.
        /// </summary>
        internal void UstawForcus(int pos) {
            this.hanZamowienieBindingSource.Position = pos;
            int row = this.hanZamowieniegridView.GetRowHandle(pos);
            this.hanZamowieniegridView.FocusedRowHandle = row;
            this.hanZamowieniegridView.SelectRow(row);
        }
        
        /// <summary>
        /// Only stores the position; the positions grid applies it on its next focus change.
        /// </summary>
        internal void UstawForcusPozycjeZamowienia(int pos) {
            pozrowhandle = pos;
        }
        /// <summary>
        /// Positions-grid counterpart of UstawForcus(int), keeping the binding source and the
        /// grid's focused and selected row in step.
        /// </summary>
        internal void UstawForcusPozycje(int pos) {
            this.hanPozycjaZamowieniasBindingSource.Position = pos;
            int row = this.hanPozycjaZamowieniagridView.GetRowHandle(pos);
            this.hanPozycjaZamowieniagridView.FocusedRowHandle = row;
            this.hanPozycjaZamowieniagridView.SelectRow(row);
        }
        
        private void hanPozycjaZamowieniagridView_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e) {
            // A pending value of 0 also means nothing is pending, so a request for the first
            // position is not applied here.
            if (pozrowhandle > 0) {
                UstawForcusPozycje(pozrowhandle);
                pozrowhandle = 0;
            }
        }
        
        private void hanPozycjaZamowieniagridView_ShowingEditor(object sender, System.ComponentModel.CancelEventArgs e) {
            
        }
        
        /// <summary>
        /// Returns the focused order, or null when nothing is focused or the focused row is not a
        /// hanZamowienie.
        /// </summary>
        internal SELTENIX.ERP.Mag.BO.hanZamowienie PobierzZamowienia() {
            return this.hanZamowieniegridView.GetFocusedRow() as SELTENIX.ERP.Mag.BO.hanZamowienie;
        }
        
        protected override void Dispose(bool disposing) {
            // The components container owns the binding sources created with it, so disposing it
            // releases them.
            if ((disposing && (this.components != null))) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        /// <summary>
        /// Builds both grids, wires the editors to their handlers and sets the layout, inside
        /// BeginInit and EndInit calls. In the orders grid, only the Wybierz column can be edited.
        /// In the positions grid, only Wybierz and IloscDoRealizacji can be edited, and the other
        /// columns cannot take focus.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.BindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.hanZamowienieBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.hanZamowienieGridControl = new SELTENIX.Core.Controls.Controls.GinaGridControl();
            this.hanZamowieniegridView = new SELTENIX.Core.Controls.Controls.GinaGridView();
            this.colWybierz = new DevExpress.XtraGrid.Columns.GridColumn();
            this.zaznaczCheckEdit = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colNumer = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataWystawienia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNumerZamowieniaKlienta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTerminRealizacji = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNazwaKontrahenta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNipKontrahenta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUlicaLokalKontrahenta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMiejscowoscKontrahenta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKodPocztowyKontrahenta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView2 = new SELTENIX.Core.Controls.Controls.GinaGridView();
            this.colLookupText = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIndeksPodsumowaniaVat = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIndeksPodsumowaniaVatBufor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStanTowaruDisc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPozycjeDokumentu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSposobWyliczaniaDokumentuE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKierunekDokumentuE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNazwaKontrahentaLookup = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCzyRezerwowano = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIdTypuCeny = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNazwaTypuCeny = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSposobLiczeniaCenTyp = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCzyAutomatycznieZarezerwowac = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWybierz2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSposobNumeracji = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIloscPozycjiDokumentu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCzyRezerwacjaPrzyEdycji = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGUID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLockDateTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLockTimeout = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOwner = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSessionUid = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsLocked = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsOwn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReleaseLockAfterSave = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIdZamowienia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIdTypuDokumentu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNumer1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataWystawienia1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIdKontrahenta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNumerZamowieniaKlienta1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTerminRealizacji1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIdPriorytetu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNazwaKontrahenta1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNipKontrahenta1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUlicaLokalKontrahenta1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMiejscowoscKontrahenta1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKodPocztowyKontrahenta1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOsobaZamawiajaca = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUwagi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSposobWyliczaniaDokumentu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWartoscNetto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWartoscBrutto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIdStatusuRealizacji = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWystawil = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMiejsceWystawienia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colZaliczka = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIdTypuFaktury = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colhanStatusRealizacjiZamowienia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colkonKontrahent = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsloPriorytet = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colwspTypDokumentu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsEditable = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMessages = new DevExpress.XtraGrid.Columns.GridColumn();
            this.hanPozycjaZamowieniasBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.hanPozycjaZamowieniasGridControl = new SELTENIX.Core.Controls.Controls.GinaGridControl();
            this.hanPozycjaZamowieniagridView = new SELTENIX.Core.Controls.Controls.GinaGridView();
            this.colWybierz1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.zaznaczPozycjeCheckEdit = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colLP = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSymbolMagazynu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNazwa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNazwaRodzajuTowaru = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNazwaJednostkiMiary = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIloscDoRealizacji = new DevExpress.XtraGrid.Columns.GridColumn();
            this.iloscDoRealizacjiSpinEdit = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.colIloscNieZrealizowana = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIlosc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIloscZarezerwowana = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIloscZrealizowana = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCenaNetto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCenaBrutto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRabat = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCenaNettoPoRabacie = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCenaBruttoPoRabacie = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSymbolWaluty = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.BindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hanZamowienieBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hanZamowienieGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hanZamowieniegridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.zaznaczCheckEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hanPozycjaZamowieniasBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hanPozycjaZamowieniasGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hanPozycjaZamowieniagridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.zaznaczPozycjeCheckEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.iloscDoRealizacjiSpinEdit)).BeginInit();
            this.SuspendLayout();
            ///// 
            ///// hanZamowienieBindingSource
            ///// 
            this.hanZamowienieBindingSource.DataSource = typeof(SELTENIX.ERP.Mag.BO.hanZamowienie);
            ///// 
            ///// hanZamowienieGridControl
            ///// 
            this.hanZamowienieGridControl.DataSource = this.hanZamowienieBindingSource;
            this.hanZamowienieGridControl.Location = new System.Drawing.Point(92, 50);
            this.hanZamowienieGridControl.MainView = this.hanZamowieniegridView;
            this.hanZamowienieGridControl.Name = "hanZamowienieGridControl";
            this.hanZamowienieGridControl.PermissionStatus = SELTENIX.Core.Controls.Controls.PermissionStatusEnum.None;
            this.hanZamowienieGridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.zaznaczCheckEdit});
            this.hanZamowienieGridControl.Size = new System.Drawing.Size(607, 212);
            this.hanZamowienieGridControl.TabIndex = 0;
            this.hanZamowienieGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.hanZamowieniegridView,
            this.gridView2});
            ///// 
            ///// hanZamowieniegridView
            ///// 
            this.hanZamowieniegridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colWybierz,
            this.colNumer,
            this.colDataWystawienia,
            this.colSymbolWaluty,
            this.colNumerZamowieniaKlienta,
            this.colTerminRealizacji,
            this.colNazwaKontrahenta,
            this.colNipKontrahenta,
            this.colUlicaLokalKontrahenta,
            this.colMiejscowoscKontrahenta,
            this.colKodPocztowyKontrahenta});
            this.hanZamowieniegridView.GridControl = this.hanZamowienieGridControl;
            this.hanZamowieniegridView.Name = "hanZamowieniegridView";
            this.hanZamowieniegridView.OptionsDetail.EnableMasterViewMode = false;
            this.hanZamowieniegridView.OptionsView.ShowDetailButtons = false;
            this.hanZamowieniegridView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridView1_FocusedRowChanged);
            this.hanZamowieniegridView.DontShowBoInformations = true;
            ///// 
            ///// colWybierz
            ///// 
            this.colWybierz.ColumnEdit = this.zaznaczCheckEdit;
            this.colWybierz.FieldName = "Wybierz";
            this.colWybierz.Name = "colWybierz";
            this.colWybierz.Visible = true;
            this.colWybierz.VisibleIndex = 0;
            ///// 
            ///// zaznaczCheckEdit
            ///// 
            this.zaznaczCheckEdit.AutoHeight = false;
            this.zaznaczCheckEdit.Name = "zaznaczCheckEdit";
            this.zaznaczCheckEdit.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.zaznaczCheckEdit_EditValueChanging);
            ///// 
            ///// colNumer
            ///// 
            this.colNumer.FieldName = "Numer";
            this.colNumer.Name = "colNumer";
            this.colNumer.OptionsColumn.AllowEdit = false;
            this.colNumer.Visible = true;
            this.colNumer.VisibleIndex = 1;
            ///// 
            ///// colDataWystawienia
            ///// 
            this.colDataWystawienia.FieldName = "DataWystawienia";
            this.colDataWystawienia.Name = "colDataWystawienia";
            this.colDataWystawienia.OptionsColumn.AllowEdit = false;
            this.colDataWystawienia.Visible = true;
            this.colDataWystawienia.VisibleIndex = 2;
            ///// 
            ///// colNumerZamowieniaKlienta
            ///// 
            this.colNumerZamowieniaKlienta.FieldName = "NumerZamowieniaKlienta";
            this.colNumerZamowieniaKlienta.Name = "colNumerZamowieniaKlienta";
            this.colNumerZamowieniaKlienta.OptionsColumn.AllowEdit = false;
            this.colNumerZamowieniaKlienta.Visible = true;
            this.colNumerZamowieniaKlienta.VisibleIndex = 4;
            ///// 
            ///// colTerminRealizacji
            ///// 
            this.colTerminRealizacji.FieldName = "TerminRealizacji";
            this.colTerminRealizacji.Name = "colTerminRealizacji";
            this.colTerminRealizacji.OptionsColumn.AllowEdit = false;
            this.colTerminRealizacji.Visible = true;
            this.colTerminRealizacji.VisibleIndex = 5;
            ///// 
            ///// colNazwaKontrahenta
            ///// 
            this.colNazwaKontrahenta.FieldName = "NazwaKontrahenta";
            this.colNazwaKontrahenta.Name = "colNazwaKontrahenta";
            this.colNazwaKontrahenta.OptionsColumn.AllowEdit = false;
            this.colNazwaKontrahenta.Visible = true;
            this.colNazwaKontrahenta.VisibleIndex = 6;
            ///// 
            ///// colNipKontrahenta
            ///// 
            this.colNipKontrahenta.FieldName = "NipKontrahenta";
            this.colNipKontrahenta.Name = "colNipKontrahenta";
            this.colNipKontrahenta.OptionsColumn.AllowEdit = false;
            this.colNipKontrahenta.Visible = true;
            this.colNipKontrahenta.VisibleIndex = 7;
            ///// 
            ///// colUlicaLokalKontrahenta
            ///// 
            this.colUlicaLokalKontrahenta.FieldName = "UlicaLokalKontrahenta";
            this.colUlicaLokalKontrahenta.Name = "colUlicaLokalKontrahenta";
            this.colUlicaLokalKontrahenta.OptionsColumn.AllowEdit = false;
            this.colUlicaLokalKontrahenta.Visible = true;
            this.colUlicaLokalKontrahenta.VisibleIndex = 8;
            ///// 
            ///// colMiejscowoscKontrahenta
            ///// 
            this.colMiejscowoscKontrahenta.FieldName = "MiejscowoscKontrahenta";
            this.colMiejscowoscKontrahenta.Name = "colMiejscowoscKontrahenta";
            this.colMiejscowoscKontrahenta.OptionsColumn.AllowEdit = false;
            this.colMiejscowoscKontrahenta.Visible = true;
            this.colMiejscowoscKontrahenta.VisibleIndex = 9;
            ///// 
            ///// colKodPocztowyKontrahenta
            ///// 
            this.colKodPocztowyKontrahenta.FieldName = "KodPocztowyKontrahenta";
            this.colKodPocztowyKontrahenta.Name = "colKodPocztowyKontrahenta";
            this.colKodPocztowyKontrahenta.OptionsColumn.AllowEdit = false;
            this.colKodPocztowyKontrahenta.Visible = true;
            this.colKodPocztowyKontrahenta.VisibleIndex = 10;
            ///// 
            ///// gridView2
            ///// 
            this.gridView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colLookupText,
            this.colIndeksPodsumowaniaVat,
            this.colIndeksPodsumowaniaVatBufor,
            this.colStanTowaruDisc,
            this.colPozycjeDokumentu,
            this.colSposobWyliczaniaDokumentuE,
            this.colKierunekDokumentuE,
            this.colNazwaKontrahentaLookup,
            this.colCzyRezerwowano,
            this.colIdTypuCeny,
            this.colNazwaTypuCeny,
            this.colSposobLiczeniaCenTyp,
            this.colCzyAutomatycznieZarezerwowac,
            this.colWybierz2,
            this.colSposobNumeracji,
            this.colIloscPozycjiDokumentu,
            this.colCzyRezerwacjaPrzyEdycji,
            this.colGUID,
            this.colLockDateTime,
            this.colLockTimeout,
            this.colOwner,
            this.colSessionUid,
            this.colIsLocked,
            this.colIsOwn,
            this.colReleaseLockAfterSave,
            this.colIdZamowienia,
            this.colIdTypuDokumentu,
            this.colNumer1,
            this.colDataWystawienia1,
            this.colIdKontrahenta,
            this.colNumerZamowieniaKlienta1,
            this.colTerminRealizacji1,
            this.colIdPriorytetu,
            this.colNazwaKontrahenta1,
            this.colNipKontrahenta1,
            this.colUlicaLokalKontrahenta1,
            this.colMiejscowoscKontrahenta1,
            this.colKodPocztowyKontrahenta1,
            this.colOsobaZamawiajaca,
            this.colUwagi,
            this.colSposobWyliczaniaDokumentu,
            this.colWartoscNetto,
            this.colWartoscBrutto,
            this.colIdStatusuRealizacji,
            this.colWystawil,
            this.colMiejsceWystawienia,
            this.colZaliczka,
            this.colIdTypuFaktury,
            this.colhanStatusRealizacjiZamowienia,
            this.colkonKontrahent,
            this.colsloPriorytet,
            this.colwspTypDokumentu,
            this.colIsEditable,
            this.colMessages});
            this.gridView2.GridControl = this.hanZamowienieGridControl;
            this.gridView2.Name = "gridView2";
            ///// 
            ///// colLookupText
            ///// 
            this.colLookupText.FieldName = "LookupText";
            this.colLookupText.Name = "colLookupText";
            this.colLookupText.OptionsColumn.ReadOnly = true;
            this.colLookupText.Visible = true;
            this.colLookupText.VisibleIndex = 0;
            ///// 
            ///// colIndeksPodsumowaniaVat
            ///// 
            this.colIndeksPodsumowaniaVat.FieldName = "IndeksPodsumowaniaVat";
            this.colIndeksPodsumowaniaVat.Name = "colIndeksPodsumowaniaVat";
            this.colIndeksPodsumowaniaVat.OptionsColumn.ReadOnly = true;
            this.colIndeksPodsumowaniaVat.Visible = true;
            this.colIndeksPodsumowaniaVat.VisibleIndex = 1;
            ///// 
            ///// colIndeksPodsumowaniaVatBufor
            ///// 
            this.colIndeksPodsumowaniaVatBufor.FieldName = "IndeksPodsumowaniaVatBufor";
            this.colIndeksPodsumowaniaVatBufor.Name = "colIndeksPodsumowaniaVatBufor";
            this.colIndeksPodsumowaniaVatBufor.OptionsColumn.ReadOnly = true;
            this.colIndeksPodsumowaniaVatBufor.Visible = true;
            this.colIndeksPodsumowaniaVatBufor.VisibleIndex = 2;
            ///// 
            ///// colStanTowaruDisc
            ///// 
            this.colStanTowaruDisc.FieldName = "StanTowaruDisc";
            this.colStanTowaruDisc.Name = "colStanTowaruDisc";
            this.colStanTowaruDisc.OptionsColumn.ReadOnly = true;
            this.colStanTowaruDisc.Visible = true;
            this.colStanTowaruDisc.VisibleIndex = 3;
            ///// 
            ///// colPozycjeDokumentu
            ///// 
            this.colPozycjeDokumentu.FieldName = "PozycjeDokumentu";
            this.colPozycjeDokumentu.Name = "colPozycjeDokumentu";
            this.colPozycjeDokumentu.OptionsColumn.ReadOnly = true;
            this.colPozycjeDokumentu.Visible = true;
            this.colPozycjeDokumentu.VisibleIndex = 4;
            ///// 
            ///// colSposobWyliczaniaDokumentuE
            ///// 
            this.colSposobWyliczaniaDokumentuE.FieldName = "SposobWyliczaniaDokumentuE";
            this.colSposobWyliczaniaDokumentuE.Name = "colSposobWyliczaniaDokumentuE";
            this.colSposobWyliczaniaDokumentuE.OptionsColumn.ReadOnly = true;
            this.colSposobWyliczaniaDokumentuE.Visible = true;
            this.colSposobWyliczaniaDokumentuE.VisibleIndex = 5;
            ///// 
            ///// colKierunekDokumentuE
            ///// 
            this.colKierunekDokumentuE.FieldName = "KierunekDokumentuE";
            this.colKierunekDokumentuE.Name = "colKierunekDokumentuE";
            this.colKierunekDokumentuE.OptionsColumn.ReadOnly = true;
            this.colKierunekDokumentuE.Visible = true;
            this.colKierunekDokumentuE.VisibleIndex = 6;
            ///// 
            ///// colNazwaKontrahentaLookup
            ///// 
            this.colNazwaKontrahentaLookup.FieldName = "NazwaKontrahentaLookup";
            this.colNazwaKontrahentaLookup.Name = "colNazwaKontrahentaLookup";
            this.colNazwaKontrahentaLookup.Visible = true;
            this.colNazwaKontrahentaLookup.VisibleIndex = 7;
            ///// 
            ///// colCzyRezerwowano
            ///// 
            this.colCzyRezerwowano.FieldName = "CzyRezerwowano";
            this.colCzyRezerwowano.Name = "colCzyRezerwowano";
            this.colCzyRezerwowano.Visible = true;
            this.colCzyRezerwowano.VisibleIndex = 8;
            ///// 
            ///// colIdTypuCeny
            ///// 
            this.colIdTypuCeny.FieldName = "IdTypuCeny";
            this.colIdTypuCeny.Name = "colIdTypuCeny";
            this.colIdTypuCeny.Visible = true;
            this.colIdTypuCeny.VisibleIndex = 9;
            ///// 
            ///// colNazwaTypuCeny
            ///// 
            this.colNazwaTypuCeny.FieldName = "NazwaTypuCeny";
            this.colNazwaTypuCeny.Name = "colNazwaTypuCeny";
            this.colNazwaTypuCeny.Visible = true;
            this.colNazwaTypuCeny.VisibleIndex = 10;
            ///// 
            ///// colSposobLiczeniaCenTyp
            ///// 
            this.colSposobLiczeniaCenTyp.FieldName = "SposobLiczeniaCenTyp";
            this.colSposobLiczeniaCenTyp.Name = "colSposobLiczeniaCenTyp";
            this.colSposobLiczeniaCenTyp.Visible = true;
            this.colSposobLiczeniaCenTyp.VisibleIndex = 11;
            ///// 
            ///// colCzyAutomatycznieZarezerwowac
            ///// 
            this.colCzyAutomatycznieZarezerwowac.FieldName = "CzyAutomatycznieZarezerwowac";
            this.colCzyAutomatycznieZarezerwowac.Name = "colCzyAutomatycznieZarezerwowac";
            this.colCzyAutomatycznieZarezerwowac.Visible = true;
            this.colCzyAutomatycznieZarezerwowac.VisibleIndex = 12;
            ///// 
            ///// colWybierz2
            ///// 
            this.colWybierz2.FieldName = "Wybierz";
            this.colWybierz2.Name = "colWybierz2";
            this.colWybierz2.Visible = true;
            this.colWybierz2.VisibleIndex = 13;
            ///// 
            ///// colSposobNumeracji
            ///// 
            this.colSposobNumeracji.FieldName = "SposobNumeracji";
            this.colSposobNumeracji.Name = "colSposobNumeracji";
            this.colSposobNumeracji.Visible = true;
            this.colSposobNumeracji.VisibleIndex = 14;
            ///// 
            ///// colIloscPozycjiDokumentu
            ///// 
            this.colIloscPozycjiDokumentu.FieldName = "IloscPozycjiDokumentu";
            this.colIloscPozycjiDokumentu.Name = "colIloscPozycjiDokumentu";
            this.colIloscPozycjiDokumentu.Visible = true;
            this.colIloscPozycjiDokumentu.VisibleIndex = 15;
            ///// 
            ///// colCzyRezerwacjaPrzyEdycji
            ///// 
            this.colCzyRezerwacjaPrzyEdycji.FieldName = "CzyRezerwacjaPrzyEdycji";
            this.colCzyRezerwacjaPrzyEdycji.Name = "colCzyRezerwacjaPrzyEdycji";
            this.colCzyRezerwacjaPrzyEdycji.Visible = true;
            this.colCzyRezerwacjaPrzyEdycji.VisibleIndex = 16;
            ///// 
            ///// colGUID
            ///// 
            this.colGUID.FieldName = "GUID";
            this.colGUID.Name = "colGUID";
            this.colGUID.Visible = true;
            this.colGUID.VisibleIndex = 17;
            ///// 
            ///// colLockDateTime
            ///// 
            this.colLockDateTime.FieldName = "LockDateTime";
            this.colLockDateTime.Name = "colLockDateTime";
            this.colLockDateTime.OptionsColumn.ReadOnly = true;
            this.colLockDateTime.Visible = true;
            this.colLockDateTime.VisibleIndex = 18;
            ///// 
            ///// colLockTimeout
            ///// 
            this.colLockTimeout.FieldName = "LockTimeout";
            this.colLockTimeout.Name = "colLockTimeout";
            this.colLockTimeout.OptionsColumn.ReadOnly = true;
            this.colLockTimeout.Visible = true;
            this.colLockTimeout.VisibleIndex = 19;
            ///// 
            ///// colOwner
            ///// 
            this.colOwner.FieldName = "Owner";
            this.colOwner.Name = "colOwner";
            this.colOwner.OptionsColumn.ReadOnly = true;
            this.colOwner.Visible = true;
            this.colOwner.VisibleIndex = 20;
            ///// 
            ///// colSessionUid
            ///// 
            this.colSessionUid.FieldName = "SessionUid";
            this.colSessionUid.Name = "colSessionUid";
            this.colSessionUid.OptionsColumn.ReadOnly = true;
            this.colSessionUid.Visible = true;
            this.colSessionUid.VisibleIndex = 21;
            ///// 
            ///// colIsLocked
            ///// 
            this.colIsLocked.FieldName = "IsLocked";
            this.colIsLocked.Name = "colIsLocked";
            this.colIsLocked.OptionsColumn.ReadOnly = true;
            this.colIsLocked.Visible = true;
            this.colIsLocked.VisibleIndex = 22;
            ///// 
            ///// colIsOwn
            ///// 
            this.colIsOwn.FieldName = "IsOwn";
            this.colIsOwn.Name = "colIsOwn";
            this.colIsOwn.OptionsColumn.ReadOnly = true;
            this.colIsOwn.Visible = true;
            this.colIsOwn.VisibleIndex = 23;
            ///// 
            ///// colReleaseLockAfterSave
            ///// 
            this.colReleaseLockAfterSave.FieldName = "ReleaseLockAfterSave";
            this.colReleaseLockAfterSave.Name = "colReleaseLockAfterSave";
            this.colReleaseLockAfterSave.Visible = true;
            this.colReleaseLockAfterSave.VisibleIndex = 24;
            ///// 
            ///// colIdZamowienia
            ///// 
            this.colIdZamowienia.FieldName = "IdZamowienia";
            this.colIdZamowienia.Name = "colIdZamowienia";
            this.colIdZamowienia.OptionsColumn.ReadOnly = true;
            this.colIdZamowienia.Visible = true;
            this.colIdZamowienia.VisibleIndex = 25;
            ///// 
            ///// colIdTypuDokumentu
            ///// 
            this.colIdTypuDokumentu.FieldName = "IdTypuDokumentu";
            this.colIdTypuDokumentu.Name = "colIdTypuDokumentu";
            this.colIdTypuDokumentu.Visible = true;
            this.colIdTypuDokumentu.VisibleIndex = 26;
            ///// 
            ///// colNumer1
            ///// 
            this.colNumer1.FieldName = "Numer";
            this.colNumer1.Name = "colNumer1";
            this.colNumer1.Visible = true;
            this.colNumer1.VisibleIndex = 27;
            ///// 
            ///// colDataWystawienia1
            ///// 
            this.colDataWystawienia1.FieldName = "DataWystawienia";
            this.colDataWystawienia1.Name = "colDataWystawienia1";
            this.colDataWystawienia1.Visible = true;
            this.colDataWystawienia1.VisibleIndex = 28;
            ///// 
            ///// colIdKontrahenta
            ///// 
            this.colIdKontrahenta.FieldName = "IdKontrahenta";
            this.colIdKontrahenta.Name = "colIdKontrahenta";
            this.colIdKontrahenta.Visible = true;
            this.colIdKontrahenta.VisibleIndex = 29;
            ///// 
            ///// colNumerZamowieniaKlienta1
            ///// 
            this.colNumerZamowieniaKlienta1.FieldName = "NumerZamowieniaKlienta";
            this.colNumerZamowieniaKlienta1.Name = "colNumerZamowieniaKlienta1";
            this.colNumerZamowieniaKlienta1.Visible = true;
            this.colNumerZamowieniaKlienta1.VisibleIndex = 30;
            ///// 
            ///// colTerminRealizacji1
            ///// 
            this.colTerminRealizacji1.FieldName = "TerminRealizacji";
            this.colTerminRealizacji1.Name = "colTerminRealizacji1";
            this.colTerminRealizacji1.Visible = true;
            this.colTerminRealizacji1.VisibleIndex = 31;
            ///// 
            ///// colIdPriorytetu
            ///// 
            this.colIdPriorytetu.FieldName = "IdPriorytetu";
            this.colIdPriorytetu.Name = "colIdPriorytetu";
            this.colIdPriorytetu.Visible = true;
            this.colIdPriorytetu.VisibleIndex = 32;
            ///// 
            ///// colNazwaKontrahenta1
            ///// 
            this.colNazwaKontrahenta1.FieldName = "NazwaKontrahenta";
            this.colNazwaKontrahenta1.Name = "colNazwaKontrahenta1";
            this.colNazwaKontrahenta1.Visible = true;
            this.colNazwaKontrahenta1.VisibleIndex = 33;
            ///// 
            ///// colNipKontrahenta1
            ///// 
            this.colNipKontrahenta1.FieldName = "NipKontrahenta";
            this.colNipKontrahenta1.Name = "colNipKontrahenta1";
            this.colNipKontrahenta1.Visible = true;
            this.colNipKontrahenta1.VisibleIndex = 34;
            ///// 
            ///// colUlicaLokalKontrahenta1
            ///// 
            this.colUlicaLokalKontrahenta1.FieldName = "UlicaLokalKontrahenta";
            this.colUlicaLokalKontrahenta1.Name = "colUlicaLokalKontrahenta1";
            this.colUlicaLokalKontrahenta1.Visible = true;
            this.colUlicaLokalKontrahenta1.VisibleIndex = 35;
            ///// 
            ///// colMiejscowoscKontrahenta1
            ///// 
            this.colMiejscowoscKontrahenta1.FieldName = "MiejscowoscKontrahenta";
            this.colMiejscowoscKontrahenta1.Name = "colMiejscowoscKontrahenta1";
            this.colMiejscowoscKontrahenta1.Visible = true;
            this.colMiejscowoscKontrahenta1.VisibleIndex = 36;
            ///// 
            ///// colKodPocztowyKontrahenta1
            ///// 
            this.colKodPocztowyKontrahenta1.FieldName = "KodPocztowyKontrahenta";
            this.colKodPocztowyKontrahenta1.Name = "colKodPocztowyKontrahenta1";
            this.colKodPocztowyKontrahenta1.Visible = true;
            this.colKodPocztowyKontrahenta1.VisibleIndex = 37;
            ///// 
            ///// colOsobaZamawiajaca
            ///// 
            this.colOsobaZamawiajaca.FieldName = "OsobaZamawiajaca";
            this.colOsobaZamawiajaca.Name = "colOsobaZamawiajaca";
            this.colOsobaZamawiajaca.Visible = true;
            this.colOsobaZamawiajaca.VisibleIndex = 38;
            ///// 
            ///// colUwagi
            ///// 
            this.colUwagi.FieldName = "Uwagi";
            this.colUwagi.Name = "colUwagi";
            this.colUwagi.Visible = true;
            this.colUwagi.VisibleIndex = 39;
            ///// 
            ///// colSposobWyliczaniaDokumentu
            ///// 
            this.colSposobWyliczaniaDokumentu.FieldName = "SposobWyliczaniaDokumentu";
            this.colSposobWyliczaniaDokumentu.Name = "colSposobWyliczaniaDokumentu";
            this.colSposobWyliczaniaDokumentu.Visible = true;
            this.colSposobWyliczaniaDokumentu.VisibleIndex = 40;
            ///// 
            ///// colWartoscNetto
            ///// 
            this.colWartoscNetto.FieldName = "WartoscNetto";
            this.colWartoscNetto.Name = "colWartoscNetto";
            this.colWartoscNetto.Visible = true;
            this.colWartoscNetto.VisibleIndex = 41;
            ///// 
            ///// colWartoscBrutto
            ///// 
            this.colWartoscBrutto.FieldName = "WartoscBrutto";
            this.colWartoscBrutto.Name = "colWartoscBrutto";
            this.colWartoscBrutto.Visible = true;
            this.colWartoscBrutto.VisibleIndex = 42;
            ///// 
            ///// colIdStatusuRealizacji
            ///// 
            this.colIdStatusuRealizacji.FieldName = "IdStatusuRealizacji";
            this.colIdStatusuRealizacji.Name = "colIdStatusuRealizacji";
            this.colIdStatusuRealizacji.Visible = true;
            this.colIdStatusuRealizacji.VisibleIndex = 43;
            ///// 
            ///// colWystawil
            ///// 
            this.colWystawil.FieldName = "Wystawil";
            this.colWystawil.Name = "colWystawil";
            this.colWystawil.Visible = true;
            this.colWystawil.VisibleIndex = 44;
            ///// 
            ///// colMiejsceWystawienia
            ///// 
            this.colMiejsceWystawienia.FieldName = "MiejsceWystawienia";
            this.colMiejsceWystawienia.Name = "colMiejsceWystawienia";
            this.colMiejsceWystawienia.Visible = true;
            this.colMiejsceWystawienia.VisibleIndex = 45;
            ///// 
            ///// colZaliczka
            ///// 
            this.colZaliczka.FieldName = "Zaliczka";
            this.colZaliczka.Name = "colZaliczka";
            this.colZaliczka.Visible = true;
            this.colZaliczka.VisibleIndex = 46;
            ///// 
            ///// colIdTypuFaktury
            ///// 
            this.colIdTypuFaktury.FieldName = "IdTypuFaktury";
            this.colIdTypuFaktury.Name = "colIdTypuFaktury";
            this.colIdTypuFaktury.Visible = true;
            this.colIdTypuFaktury.VisibleIndex = 47;
            ///// 
            ///// colhanStatusRealizacjiZamowienia
            ///// 
            this.colhanStatusRealizacjiZamowienia.FieldName = "hanStatusRealizacjiZamowienia";
            this.colhanStatusRealizacjiZamowienia.Name = "colhanStatusRealizacjiZamowienia";
            this.colhanStatusRealizacjiZamowienia.Visible = true;
            this.colhanStatusRealizacjiZamowienia.VisibleIndex = 48;
            ///// 
            ///// colkonKontrahent
            ///// 
            this.colkonKontrahent.FieldName = "konKontrahent";
            this.colkonKontrahent.Name = "colkonKontrahent";
            this.colkonKontrahent.Visible = true;
            this.colkonKontrahent.VisibleIndex = 49;
            ///// 
            ///// colsloPriorytet
            ///// 
            this.colsloPriorytet.FieldName = "sloPriorytet";
            this.colsloPriorytet.Name = "colsloPriorytet";
            this.colsloPriorytet.Visible = true;
            this.colsloPriorytet.VisibleIndex = 50;
            ///// 
            ///// colwspTypDokumentu
            ///// 
            this.colwspTypDokumentu.FieldName = "wspTypDokumentu";
            this.colwspTypDokumentu.Name = "colwspTypDokumentu";
            this.colwspTypDokumentu.Visible = true;
            this.colwspTypDokumentu.VisibleIndex = 51;
            ///// 
            ///// colIsEditable
            ///// 
            this.colIsEditable.FieldName = "IsEditable";
            this.colIsEditable.Name = "colIsEditable";
            this.colIsEditable.Visible = true;
            this.colIsEditable.VisibleIndex = 52;
            ///// 
            ///// colMessages
            ///// 
            this.colMessages.FieldName = "Messages";
            this.colMessages.Name = "colMessages";
            this.colMessages.OptionsColumn.ReadOnly = true;
            this.colMessages.Visible = true;
            this.colMessages.VisibleIndex = 53;
            ///// 
            ///// hanPozycjaZamowieniasBindingSource
            ///// 
            this.hanPozycjaZamowieniasBindingSource.DataMember = "hanPozycjaZamowienias";
            this.hanPozycjaZamowieniasBindingSource.DataSource = this.hanZamowienieBindingSource;
            ///// 
            ///// hanPozycjaZamowieniasGridControl
            ///// 
            this.hanPozycjaZamowieniasGridControl.DataSource = this.hanPozycjaZamowieniasBindingSource;
            this.hanPozycjaZamowieniasGridControl.Location = new System.Drawing.Point(92, 291);
            this.hanPozycjaZamowieniasGridControl.MainView = this.hanPozycjaZamowieniagridView;
            this.hanPozycjaZamowieniasGridControl.Name = "hanPozycjaZamowieniasGridControl";
            this.hanPozycjaZamowieniasGridControl.PermissionStatus = SELTENIX.Core.Controls.Controls.PermissionStatusEnum.None;
            this.hanPozycjaZamowieniasGridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.zaznaczPozycjeCheckEdit,
            this.iloscDoRealizacjiSpinEdit});
            this.hanPozycjaZamowieniasGridControl.Size = new System.Drawing.Size(607, 220);
            this.hanPozycjaZamowieniasGridControl.TabIndex = 1;
            this.hanPozycjaZamowieniasGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.hanPozycjaZamowieniagridView});
            ///// 
            ///// hanPozycjaZamowieniagridView
            ///// 
            this.hanPozycjaZamowieniagridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colWybierz1,
            this.colLP,
            this.colSymbolMagazynu,
            this.colNazwa,
            this.colNazwaRodzajuTowaru,
            this.colNazwaJednostkiMiary,
            this.colIloscDoRealizacji,
            this.colIloscNieZrealizowana,
            this.colIlosc,
            this.colIloscZarezerwowana,
            this.colIloscZrealizowana,
            this.colCenaNetto,
            this.colCenaBrutto,
            this.colRabat,
            this.colCenaNettoPoRabacie,
            this.colCenaBruttoPoRabacie});
            this.hanPozycjaZamowieniagridView.GridControl = this.hanPozycjaZamowieniasGridControl;
            this.hanPozycjaZamowieniagridView.Name = "hanPozycjaZamowieniagridView";
            this.hanPozycjaZamowieniagridView.OptionsDetail.EnableMasterViewMode = false;
            this.hanPozycjaZamowieniagridView.OptionsView.ShowDetailButtons = false;
            this.hanPozycjaZamowieniagridView.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.hanPozycjaZamowieniagridView_ShowingEditor);
            this.hanPozycjaZamowieniagridView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.hanPozycjaZamowieniagridView_FocusedRowChanged);
            this.hanPozycjaZamowieniagridView.InvalidValueException += new DevExpress.XtraEditors.Controls.InvalidValueExceptionEventHandler(this.hanPozycjaZamowieniagridView_InvalidValueException);
            ///// 
            ///// colWybierz1
            ///// 
            this.colWybierz1.ColumnEdit = this.zaznaczPozycjeCheckEdit;
            this.colWybierz1.FieldName = "Wybierz";
            this.colWybierz1.Name = "colWybierz1";
            this.colWybierz1.Visible = true;
            this.colWybierz1.VisibleIndex = 0;
            ///// 
            ///// zaznaczPozycjeCheckEdit
            ///// 
            this.zaznaczPozycjeCheckEdit.AutoHeight = false;
            this.zaznaczPozycjeCheckEdit.Name = "zaznaczPozycjeCheckEdit";
            this.zaznaczPozycjeCheckEdit.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.zaznaczPozycjeCheckEdit_EditValueChanging);
            ///// 
            ///// colLP
            ///// 
            this.colLP.FieldName = "LP";
            this.colLP.Name = "colLP";
            this.colLP.OptionsColumn.AllowEdit = false;
            this.colLP.OptionsColumn.AllowFocus = false;
            this.colLP.Visible = true;
            this.colLP.VisibleIndex = 1;
            ///// 
            ///// colSymbolMagazynu
            ///// 
            this.colSymbolMagazynu.FieldName = "SymbolMagazynu";
            this.colSymbolMagazynu.Name = "colSymbolMagazynu";
            this.colSymbolMagazynu.OptionsColumn.AllowEdit = false;
            this.colSymbolMagazynu.OptionsColumn.AllowFocus = false;
            this.colSymbolMagazynu.OptionsColumn.ReadOnly = true;
            this.colSymbolMagazynu.Visible = true;
            this.colSymbolMagazynu.VisibleIndex = 2;
            ///// 
            ///// colNazwa
            ///// 
            this.colNazwa.FieldName = "Nazwa";
            this.colNazwa.Name = "colNazwa";
            this.colNazwa.OptionsColumn.AllowEdit = false;
            this.colNazwa.OptionsColumn.AllowFocus = false;
            this.colNazwa.Visible = true;
            this.colNazwa.VisibleIndex = 3;
            ///// 
            ///// colNazwaRodzajuTowaru
            ///// 
            this.colNazwaRodzajuTowaru.FieldName = "NazwaRodzajuTowaru";
            this.colNazwaRodzajuTowaru.Name = "colNazwaRodzajuTowaru";
            this.colNazwaRodzajuTowaru.OptionsColumn.AllowEdit = false;
            this.colNazwaRodzajuTowaru.OptionsColumn.AllowFocus = false;
            this.colNazwaRodzajuTowaru.Visible = true;
            this.colNazwaRodzajuTowaru.VisibleIndex = 4;
            ///// 
            ///// colNazwaJednostkiMiary
            ///// 
            this.colNazwaJednostkiMiary.FieldName = "NazwaJednostkiMiary";
            this.colNazwaJednostkiMiary.Name = "colNazwaJednostkiMiary";
            this.colNazwaJednostkiMiary.OptionsColumn.AllowEdit = false;
            this.colNazwaJednostkiMiary.OptionsColumn.AllowFocus = false;
            this.colNazwaJednostkiMiary.Visible = true;
            this.colNazwaJednostkiMiary.VisibleIndex = 5;
            ///// 
            ///// colIloscDoRealizacji
            ///// 
            this.colIloscDoRealizacji.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.colIloscDoRealizacji.AppearanceCell.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.colIloscDoRealizacji.AppearanceCell.BorderColor = System.Drawing.Color.Blue;
            this.colIloscDoRealizacji.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 7.471698F, System.Drawing.FontStyle.Bold);
            this.colIloscDoRealizacji.AppearanceCell.Options.UseBackColor = true;
            this.colIloscDoRealizacji.AppearanceCell.Options.UseBorderColor = true;
            this.colIloscDoRealizacji.AppearanceCell.Options.UseFont = true;
            this.colIloscDoRealizacji.AppearanceHeader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.colIloscDoRealizacji.AppearanceHeader.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.colIloscDoRealizacji.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 7.471698F, System.Drawing.FontStyle.Bold);
            this.colIloscDoRealizacji.AppearanceHeader.Options.UseBackColor = true;
            this.colIloscDoRealizacji.AppearanceHeader.Options.UseFont = true;
            this.colIloscDoRealizacji.Caption = "Ilość wybrana do realizacji";
            this.colIloscDoRealizacji.ColumnEdit = this.iloscDoRealizacjiSpinEdit;
            this.colIloscDoRealizacji.FieldName = "IloscDoRealizacji";
            this.colIloscDoRealizacji.Name = "colIloscDoRealizacji";
            this.colIloscDoRealizacji.Visible = true;
            this.colIloscDoRealizacji.VisibleIndex = 6;
            ///// 
            ///// iloscDoRealizacjiSpinEdit
            ///// 
            this.iloscDoRealizacjiSpinEdit.AutoHeight = false;
            this.iloscDoRealizacjiSpinEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.iloscDoRealizacjiSpinEdit.MaxValue = new decimal(new int[] {
            276447231,
            23283,
            0,
            0});
            this.iloscDoRealizacjiSpinEdit.Name = "iloscDoRealizacjiSpinEdit";
            this.iloscDoRealizacjiSpinEdit.Validating += new System.ComponentModel.CancelEventHandler(this.iloscDoRealizacjiSpinEdit_Validating);
            ///// 
            ///// colIloscNieZrealizowana
            ///// 
            this.colIloscNieZrealizowana.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 7.471698F, System.Drawing.FontStyle.Bold);
            this.colIloscNieZrealizowana.AppearanceCell.Options.UseFont = true;
            this.colIloscNieZrealizowana.FieldName = "IloscNieZrealizowana";
            this.colIloscNieZrealizowana.Name = "colIloscNieZrealizowana";
            this.colIloscNieZrealizowana.OptionsColumn.AllowEdit = false;
            this.colIloscNieZrealizowana.OptionsColumn.AllowFocus = false;
            this.colIloscNieZrealizowana.Visible = true;
            this.colIloscNieZrealizowana.VisibleIndex = 7;
            ///// 
            ///// colIlosc
            ///// 
            this.colIlosc.FieldName = "Ilosc";
            this.colIlosc.Name = "colIlosc";
            this.colIlosc.OptionsColumn.AllowEdit = false;
            this.colIlosc.OptionsColumn.AllowFocus = false;
            this.colIlosc.Visible = true;
            this.colIlosc.VisibleIndex = 8;
            ///// 
            ///// colIloscZarezerwowana
            ///// 
            this.colIloscZarezerwowana.FieldName = "IloscZarezerwowana";
            this.colIloscZarezerwowana.Name = "colIloscZarezerwowana";
            this.colIloscZarezerwowana.OptionsColumn.AllowEdit = false;
            this.colIloscZarezerwowana.OptionsColumn.AllowFocus = false;
            this.colIloscZarezerwowana.Visible = true;
            this.colIloscZarezerwowana.VisibleIndex = 9;
            ///// 
            ///// colIloscZrealizowana
            ///// 
            this.colIloscZrealizowana.FieldName = "IloscZrealizowana";
            this.colIloscZrealizowana.Name = "colIloscZrealizowana";
            this.colIloscZrealizowana.OptionsColumn.AllowEdit = false;
            this.colIloscZrealizowana.OptionsColumn.AllowFocus = false;
            this.colIloscZrealizowana.Visible = true;
            this.colIloscZrealizowana.VisibleIndex = 10;
            ///// 
            ///// colCenaNetto
            ///// 
            this.colCenaNetto.FieldName = "CenaNetto";
            this.colCenaNetto.Name = "colCenaNetto";
            this.colCenaNetto.OptionsColumn.AllowEdit = false;
            this.colCenaNetto.OptionsColumn.AllowFocus = false;
            this.colCenaNetto.Visible = true;
            this.colCenaNetto.VisibleIndex = 11;
            ///// 
            ///// colCenaBrutto
            ///// 
            this.colCenaBrutto.FieldName = "CenaBrutto";
            this.colCenaBrutto.Name = "colCenaBrutto";
            this.colCenaBrutto.OptionsColumn.AllowEdit = false;
            this.colCenaBrutto.OptionsColumn.AllowFocus = false;
            this.colCenaBrutto.Visible = true;
            this.colCenaBrutto.VisibleIndex = 12;
            ///// 
            ///// colRabat
            ///// 
            this.colRabat.FieldName = "Rabat";
            this.colRabat.Name = "colRabat";
            this.colRabat.OptionsColumn.AllowEdit = false;
            this.colRabat.OptionsColumn.AllowFocus = false;
            this.colRabat.Visible = true;
            this.colRabat.VisibleIndex = 13;
            ///// 
            ///// colCenaNettoPoRabacie
            ///// 
            this.colCenaNettoPoRabacie.FieldName = "CenaNettoPoRabacie";
            this.colCenaNettoPoRabacie.Name = "colCenaNettoPoRabacie";
            this.colCenaNettoPoRabacie.OptionsColumn.AllowEdit = false;
            this.colCenaNettoPoRabacie.OptionsColumn.AllowFocus = false;
            this.colCenaNettoPoRabacie.Visible = true;
            this.colCenaNettoPoRabacie.VisibleIndex = 14;
            ///// 
            ///// colCenaBruttoPoRabacie
            ///// 
            this.colCenaBruttoPoRabacie.FieldName = "CenaBruttoPoRabacie";
            this.colCenaBruttoPoRabacie.Name = "colCenaBruttoPoRabacie";
            this.colCenaBruttoPoRabacie.OptionsColumn.AllowEdit = false;
            this.colCenaBruttoPoRabacie.OptionsColumn.AllowFocus = false;
            this.colCenaBruttoPoRabacie.Visible = true;
            this.colCenaBruttoPoRabacie.VisibleIndex = 15;
            ///// 
            ///// colSymbolWaluty
            ///// 
            this.colSymbolWaluty.FieldName = "SymbolWaluty";
            this.colSymbolWaluty.Name = "colSymbolWaluty";
            this.colSymbolWaluty.OptionsColumn.AllowEdit = false;
            this.colSymbolWaluty.OptionsColumn.ReadOnly = true;
            this.colSymbolWaluty.Visible = true;
            this.colSymbolWaluty.VisibleIndex = 3;
            ///// 
            ///// WybierzZamowieniaControl
            ///// 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.hanPozycjaZamowieniasGridControl);
            this.Controls.Add(this.hanZamowienieGridControl);
            this.Name = "WybierzZamowieniaControl";
            this.Size = new System.Drawing.Size(1117, 584);
            this.Load += new System.EventHandler(this.WybierzZamowieniaControl_Load);
            ((System.ComponentModel.ISupportInitialize)(this.BindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hanZamowienieBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hanZamowienieGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hanZamowieniegridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.zaznaczCheckEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hanPozycjaZamowieniasBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hanPozycjaZamowieniasGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hanPozycjaZamowieniagridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.zaznaczPozycjeCheckEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.iloscDoRealizacjiSpinEdit)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
