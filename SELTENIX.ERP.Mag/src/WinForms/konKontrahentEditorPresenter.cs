/*
 * Drives the contractor editor form: it prepares the address tabs, contact list, lookups and
 * permissions for the record the scope makes current, and adds command handlers around saving,
 * closing and paging. On each current change, CurrentChanged builds an address argument for the
 * address tabs, and the Save handlers copy its choices back onto the contractor. Lookup init
 * methods wire auto-complete editors so that a picked item is written into the current contractor
 * or the current contact element. Contact commands edit a new or cloned contact in a modal scope
 * and copy its data into the contractor's contacts after Ok. A verification form can overwrite
 * NIP, name and invoice address fields.
 */
using SELTENIX.Core.Client.Business.Interfaces;
using SELTENIX.Core.Client.Business.Scopes;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Client.UiTargets;
using SELTENIX.Core.Controls;
using SELTENIX.Core.Controls.AutoComplete;
using SELTENIX.Core.Controls.Helpers;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Mag.BO;
using SELTENIX.ERP.Mag.BO.Helpers;
using Cops = SELTENIX.ERP.Mag.Client.Cops;
using SELTENIX.ERP.Mag.Client.Helpers;
using SELTENIX.ERP.Mag.Client.Lookups;
using SELTENIX.ERP.Mag.WinForms.Views;
using SELTENIX.ERP.PDC.Interfaces;
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Csla;
using SELTENIX.ERP.Mag.Client.Editors.UserControls;
using Csla.Core;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Repository;
using System.Collections.Generic;
using DevExpress.XtraEditors;

namespace SELTENIX.ERP.Mag.WinForms
{
    /// <summary>
    /// Presenter for the contractor editor view; all record access goes through
    /// Scope.DataSet.Current, so most members assume a scope is set and a contractor is current.
    /// </summary>
    internal class konKontrahentEditorPresenter : IPresenter, IDisposable, ISubScopesProvider, ICurrentChangedSubscriber, IAsyncInit
    {
        /// <summary>
        /// Its Key serves as the status reason when the edit and delete contact commands are hidden
        /// or enabled.
        /// </summary>
        public static LocalizationKey lkBrakKontaktow = new LocalizationKey("SELTENIX.ERP.Mag")
        {
            PurposeEnum = LocalizationPurposeEnum.Logic,
            Key = "BrakKontaktow",
            PL = "Brak kontaktów"
        };
        /// <summary>
        /// Its Key serves as the status reason when the cmdGUS command is enabled or disabled.
        /// </summary>
        public static LocalizationKey lkNIP =
            new LocalizationKey("SELTENIX.ERP.Mag")
            {
                PurposeEnum = LocalizationPurposeEnum.Commercial,
                Key = "NIP",
                PL = "NIP"
            };
        /// <summary>
        /// Message shown by Cops.Ui.Freeze while the contact element type and subtype are being
        /// fetched.
        /// </summary>
        public static LocalizationKey lkTrwaPobieranieDanych =
            new LocalizationKey("SELTENIX.ERP.Mag")
            {
                PurposeEnum = LocalizationPurposeEnum.Commercial,
                Key = "TrwaPobieranieDanych",
                PL = "Trwa pobieranie danych."
            };
        /// <summary>
        /// Localized two-line description; the text is split with Environment.NewLine rather than a
        /// fixed line break.
        /// </summary>
        public static LocalizationKey lkViesNipJestNieprawidlowy =
            new LocalizationKey("SELTENIX.ERP.Mag")
            {
                PurposeEnum = LocalizationPurposeEnum.Description,
                Key = "ViesNipJestNieprawidlowy",
                PL = "Numer NIP jest nieprawidłowy." + Environment.NewLine +
                "Aby można było sprawdzić NIP w systemie VIES (VAT Information Exchange System) numer musi być prawidłowy."
            };
        public static LocalizationKey lkViesWeryfikacjaNumerNIP =
            new LocalizationKey("Gina.Client")
            {
                PurposeEnum = LocalizationPurposeEnum.Description,
                Key = "ViesWeryfikacjaNumerNIP",
                PL = "Weryfikacja numeru NIP - Odpowiedź"
            };
        /// <summary>
        /// Plain holder for a single string exposed through Item.
        /// </summary>
        public class StringContainer
        {
            private string item;
            public string Item
            {
                get { return item; }
                set { item = value; }
            }
        }
        /// <summary>
        /// Pattern with four placeholders ({0} to {3}), so four values must be supplied when it is
        /// formatted.
        /// </summary>
        public static LocalizationPattern lpViesNipJestPrawidlowy =
            new LocalizationPattern("SELTENIX.ERP.Mag")
            {
                PurposeEnum = LocalizationPurposeEnum.Content,
                Pattern = "ViesNipJestPrawidlowy",
                PL = "TAK, numer VAT jest aktywny w systemie VIES (VAT Information Exchange System)\r\nNumer VAT: {0}\r\nPaństwo członkowskie: {1}\r\nNazwa: {2}\r\nAdres: {3}\r\n\r\nCzy wpisać pobrane dane do formularza?"
            };
        /// <summary>
        /// Pattern with two placeholders ({0} and {1}).
        /// </summary>
        public static LocalizationPattern lpViesNipJestNieprawidlowy =
            new LocalizationPattern("SELTENIX.ERP.Mag")
            {
                PurposeEnum = LocalizationPurposeEnum.Content,
                Pattern = "ViesNipJestNieprawidlowy",
                PL = "NIE, numer VAT jest nieaktywny w systemie VIES (VAT Information Exchange System)\r\nNumer VAT: {0}\r\nPaństwo członkowskie: {1}"
            };
        /// <summary>
        /// Passed to the map commands for the correspondence address as the message key for a
        /// missing address.
        /// </summary>
        public static LocalizationKey lkBrakAdresuKorespondecyjnego = new LocalizationKey("SELTENIX.ERP.Mag")
        {
            PurposeEnum = LocalizationPurposeEnum.Description,
            Key = "BrakAdresuKorespondecyjnego",
            PL = "Nie można wykonać polecenia, ponieważ nie został zdefiniowany adres korespondecyjny "
        };
        public static LocalizationKey lkBrakAdresuWysylkowego = new LocalizationKey("SELTENIX.ERP.Mag")
        {
            PurposeEnum = LocalizationPurposeEnum.Description,
            Key = "BrakAdresuWysylkowego",
            PL = "Nie można wykonać polecenia, ponieważ nie został zdefiniowany adres do wysyłki "
        };
        public static LocalizationKey lkBrakAdresuDoFaktury = new LocalizationKey("SELTENIX.ERP.Mag")
        {
            PurposeEnum = LocalizationPurposeEnum.Description,
            Key = "BrakAdresuDoFaktury",
            PL = "Nie można wykonać polecenia, ponieważ nie został zdefiniowany adres do faktury"
        };

        /// <summary>
        /// Typed view; the direct casts here and in the View setter throw InvalidCastException for
        /// any other IView.
        /// </summary>
        private konKontrahentEditorControl _view;
        public konKontrahentEditorPresenter(IView view)
        {
            _view = (konKontrahentEditorControl)view;
        }

        #region IPresenter Members

        /// <summary>
        /// Setting View replaces the typed view that every handler reads, because the handlers read
        /// _view when they run rather than capturing it.
        /// </summary>
        public IView View
        {
            get { return _view; }
            set { _view = (konKontrahentEditorControl)value; }
        }

        ViewScope scope;
        public ViewScope Scope
        {
            get { return scope; }
            set { scope = value; }
        }
        /// <summary>
        /// Holds the bank account collection that the Save/SaveAndClose handler detaches, until the
        /// After-Save handler puts it back.
        /// </summary>
        konKontrahentRachunekBankowys tmp;
        /// <summary>
        /// Address argument shared with the address tabs; it is rebuilt in CurrentChanged and read
        /// by the save handler and the map commands, so those need CurrentChanged to have run
        /// first.
        /// </summary>
        AdresTabUserControl.Argument arg = null;
        /// <summary>
        /// Registers save-time handlers and the contact command evaluation; it must run after Scope
        /// is assigned, because it adds handlers to Scope straight away.
        /// </summary>
        public void Created()
        {
            _view.Created();
            // Runs during both Save and SaveAndClose and moves the choices made in the address
            // tabs onto the contractor before it is persisted.
            EventHandler handler = (o, e) =>
            {
                // If a separate correspondence address is chosen and the contractor has none, the
                // address prepared in arg is attached. If it is not chosen, any existing address
                // is removed. An address that is already attached is kept as it is.
                if (arg.AdresDoKorespondencjiInny)
                {
                    if (KontrahentCurrent.wspAdresKorespondecyjny == null)
                        KontrahentCurrent.wspAdresKorespondecyjny = arg.AdresDoKorespondencji;
                }
                else
                {
                    if (KontrahentCurrent.wspAdresKorespondecyjny != null)
                        KontrahentCurrent.wspAdresKorespondecyjny = null;
                    //jesli nie powinno być adresu kor i go nie ma, to ciepota - nic nie robię
                }
                // Same rule for the shipping address: it is attached only when chosen and missing,
                // and removed when not chosen.
                if (arg.AdresWysylkowyInny)
                {
                    if (KontrahentCurrent.wspAdresWysylkowy == null)
                        KontrahentCurrent.wspAdresWysylkowy = arg.AdresWysylkowy;
                }
                else
                {
                    if (KontrahentCurrent.wspAdresWysylkowy != null)
                        KontrahentCurrent.wspAdresWysylkowy = null;
                }
                //hack dla kartoteki ticket 13979
                if (KontrahentCurrent.konKontrahentRachunekBankowys != null &&
                                KontrahentCurrent.konKontrahentRachunekBankowys.Count == 1 &&
                    !KontrahentCurrent.konKontrahentRachunekBankowys.IsValid &&
                                    KontrahentCurrent.konKontrahentRachunekBankowys[0].NumerKonta == string.Empty &&
                                    KontrahentCurrent.konKontrahentRachunekBankowys[0].NazwaOddzialuBanku == string.Empty)
                {
                    // When the bank account collection holds exactly one row, the collection is
                    // invalid, and that row's account number and branch name are both empty, the
                    // collection is taken off the contractor for the save and parked in tmp.
                    tmp = KontrahentCurrent.konKontrahentRachunekBankowys as konKontrahentRachunekBankowys;
                    KontrahentCurrent.konKontrahentRachunekBankowys = null;
                }
            };

            // The same handler instance serves both save commands, so the address sync and the
            // bank account detachment happen whichever one is used.
            Scope.AddCommandHandler(ExecutionStage.During, "Save", handler);
            Scope.AddCommandHandler(ExecutionStage.During, "SaveAndClose", handler);

            // Restores the bank account collection detached in the During stage. This handler is
            // registered only for Save, so after SaveAndClose the collection is not put back. tmp
            // is cleared once the collection is put back.
            Scope.AddCommandHandler(ExecutionStage.After, "Save", (o, e) =>
            {
                //przewracanie hacku dla kartoteki ticket 13979
                if (tmp != null)
                {
                    KontrahentCurrent.konKontrahentRachunekBankowys = tmp;
                    tmp = null;
                }
            });

            // The Opened handler defers the wiring until the view's contacts binding source exists
            // and is bound.
            Scope.AddHandler(ScopeEvent.Opened,
                (o, e) =>
                {
                    // Hides the edit and delete contact commands when no contact is current and
                    // enables them otherwise; for example, an empty contact list hides both.
                    Action evaluate = () =>
                        {
                            if (_view.konKontaktsBindingSource.Current == null)
                            {
                                Scope.Commands[cmdPoprawKontakt].SetStatus(lkBrakKontaktow.Key, GinaCommandStatus.Hidden);
                                Scope.Commands[cmdUsunKontakt].SetStatus(lkBrakKontaktow.Key, GinaCommandStatus.Hidden);
                            }
                            else
                            {
                                Scope.Commands[cmdPoprawKontakt].SetStatus(lkBrakKontaktow.Key, GinaCommandStatus.Enabled);
                                Scope.Commands[cmdUsunKontakt].SetStatus(lkBrakKontaktow.Key, GinaCommandStatus.Enabled);
                            }
                        };
                    // Re-evaluated on both current and position changes so the command state
                    // follows every change of selection in the contacts list.
                    _view.konKontaktsBindingSource.CurrentChanged += (o2, e2) => evaluate();
                    _view.konKontaktsBindingSource.PositionChanged += (o2, e2) => evaluate();
                    // The first evaluation runs immediately, so the state is right before the user
                    // moves in the list.
                    evaluate();
                });
        }

        /// <summary>
        /// Each handler removes the invoice-address subscription added in CurrentChanged before the
        /// form closes or pages to another record. If it stayed, a country-code change on the old
        /// address would be written into whichever contractor is current next.
        /// </summary>
        public void BeforeShow()
        {
            // Skips the removal when there is no current record, since KontrahentCurrent would be
            // null.
            Scope.AddCommandHandler(ExecutionStage.During, "Close",
                (o, e) =>
                {
                    if (Scope.DataSet.Current == null)
                        return;
                    KontrahentCurrent.wspAdres.PropertyChanged -= wspAdres_PropertyChanged;
                });
            Scope.AddCommandHandler(ExecutionStage.During, "Next",
                (o, e) =>
                {
                    if (Scope.DataSet.Current == null)
                        return;
                    KontrahentCurrent.wspAdres.PropertyChanged -= wspAdres_PropertyChanged;
                });
            Scope.AddCommandHandler(ExecutionStage.During, "Previous",
                (o, e) =>
                {
                    if (Scope.DataSet.Current == null)
                        return;
                    KontrahentCurrent.wspAdres.PropertyChanged -= wspAdres_PropertyChanged;
                });
        }

        /// <summary>
        /// Forwards the shown notification to the view.
        /// </summary>
        public void AfterShow()
        {
            _view.Shown();
        }

        #endregion

        #region IDisposable Members

        public void Dispose()
        {
        }

        #endregion

        #region ISubScopesProvider Members

        /// <summary>
        /// Returns null rather than an empty list, so this presenter provides no sub-scopes.
        /// </summary>
        public List<ViewScope> GetSubScopes()
        {
            return null;
        }

        #endregion

        #region ICurrentChangedSubscriber Members

        /// <summary>
        /// Direct cast of the scope's current object: it is null when nothing is current and throws
        /// if the current object is not a konKontrahent.
        /// </summary>
        konKontrahent KontrahentCurrent
        {
            get { return (konKontrahent)Scope.DataSet.Current; }
        }

        /// <summary>
        /// Runs for every record the scope makes current; firstTime guards the wiring that must
        /// happen only once.
        /// </summary>
        public void CurrentChanged(bool firstTime)
        {

            // A fresh argument per record keeps the address tabs from carrying another
            // contractor's addresses or flags.
            arg = new AdresTabUserControl.Argument();
            arg.AdresDoFaktury = KontrahentCurrent.wspAdres;
            // An existing correspondence address sets the "other address" flag and is edited
            // directly. Otherwise an unattached new address is prepared, and the save handler
            // attaches it only if the user turns the flag on.
            if (KontrahentCurrent.wspAdresKorespondecyjny != null)
            {
                arg.AdresDoKorespondencjiInny = true;
                arg.AdresDoKorespondencji = KontrahentCurrent.wspAdresKorespondecyjny;
            }
            else
            {
                // The placeholder also gives the map commands and the tab a non-null address
                // object when the contractor has no correspondence address.
                arg.AdresDoKorespondencji = wspAdres.NewChild();
            }
            if (KontrahentCurrent.wspAdresWysylkowy != null)
            {
                arg.AdresWysylkowyInny = true;
                arg.AdresWysylkowy = KontrahentCurrent.wspAdresWysylkowy;
            }
            else
            {
                arg.AdresWysylkowy = wspAdres.NewChild();
            }
            // Binding arg to the address control's binding source lets the tabs edit the flags and
            // addresses that the save handler reads later.
            _view.adresyControl.adresTabUserControl_ArgumentBindingSource.DataSource = arg;
            _view.adresyControl.SetVisible();


            // The contacts binding source is chained to the view's main binding source, so it
            // follows the current contractor.
            _view.konKontaktsBindingSource.DataSource = _view.BindingSource;

            // The write right (acc) and the read right (acc2) for PlatnoscDomyslna are checked
            // against the current record; the view gets them as read first, then write.
            AccessResult acc =
                Cops.Permissions.CanAccessObjectProperty(
                    Scope.PermissionContextName,
                    Scope.PermissionActionName,
                    "Write",
                    "PlatnoscDomyslna",
                    Scope.DataSet.Current,
                    Scope.DataSet.CurrentPermissionInfo);
            AccessResult acc2 =
                Cops.Permissions.CanAccessObjectProperty(
                    Scope.PermissionContextName,
                    Scope.PermissionActionName,
                    "Read",
                    "PlatnoscDomyslna",
                    Scope.DataSet.Current,
                    Scope.DataSet.CurrentPermissionInfo);

            _view.SetPlatnoscDomyslnaEnableness(acc2, acc);

            // The controller init and the contacts grid subscription happen once; repeating them
            // on every record change would stack duplicate handlers.
            if (firstTime)
            {
                
                IBusinessController controller = Cops.Business.Controllers.Get<konKontrahent>();
                if (controller != null)
                    controller.Init((SingleBusinessViewScope)Scope);

                // Each change of current contact refreshes the contact element grid through the
                // view.
                _view.Kontakty.CurrentChanged +=
                    delegate
                    {
                        _view.GridElementyKontaktuHandler();
                    };
            }

            // Per-property access results for the invoice (IdAdresu), correspondence and shipping
            // address ids, used to enable the matching address tabs.
            bool[] adrDoFakturyDostępny =
                            Cops.Permissions.CanAccessObjectProperty(
                                Scope.PermissionContextName,
                                "IdAdresu",
                                Scope.DataSet.Current,
                                Scope.DataSet.CurrentPermissionInfo);
            bool[] adrDoKorespondencjiDostępny =
                            Cops.Permissions.CanAccessObjectProperty(
                                Scope.PermissionContextName,
                                "IdAdresuKorespondencyjnego",
                                Scope.DataSet.Current,
                                Scope.DataSet.CurrentPermissionInfo);
            bool[] adrDoWysylkiDostępny =
                            Cops.Permissions.CanAccessObjectProperty(
                                Scope.PermissionContextName,
                                "IdAdresuWysylki",
                                Scope.DataSet.Current,
                                Scope.DataSet.CurrentPermissionInfo);
            _view.SetAdresyEnableness(adrDoFakturyDostępny, adrDoKorespondencjiDostępny, adrDoWysylkiDostępny);

            // Rebinds NIP/PESEL and updates the cmdGUS command state for the new record's Rodzaj.
            RebindNipPesel();

            // Subscribes to the invoice address so its country code is mirrored onto the
            // contractor; the Close/Next/Previous handlers remove this subscription again.
            if (KontrahentCurrent.wspAdres != null)
            {
                KontrahentCurrent.wspAdres.PropertyChanged += wspAdres_PropertyChanged;
            }
        }

        /// <summary>
        /// Copies KodKraju from the invoice address to the contractor whenever the address's
        /// KodKraju property changes; other property changes are ignored.
        /// </summary>
        void wspAdres_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == wspAdres.KodKrajuProperty.Name)
                KontrahentCurrent.KodKraju = KontrahentCurrent.wspAdres.KodKraju;

        }

        /// <summary>
        /// Rebinds the NIP/PESEL fields and enables cmdGUS only when Rodzaj is 0; any other value
        /// disables it, with lkNIP's key as the reason.
        /// </summary>
        internal void RebindNipPesel()
        {
            _view.RebindNipPesel();
            if (KontrahentCurrent.Rodzaj == 0) Scope.Commands[cmdGUS].SetStatus(lkNIP.Key, GinaCommandStatus.Enabled);
            else Scope.Commands[cmdGUS].SetStatus(lkNIP.Key, GinaCommandStatus.Disabled);
        }

        #endregion

        #region IAsyncInit Members

        /// <summary>
        /// Needs no asynchronous setup, so it signals completion at once and synchronously on the
        /// caller's thread.
        /// </summary>
        public void BeginInit(EventHandler finished)
        {
            finished(this, EventArgs.Empty);
        }

        #endregion

        //Przepiąłem w nowy sposób Opiekuna 
        internal void InitLookupOpiekunRepositoryItem(AutoCompleteRepositoryItem autoCompleteRepositoryItem)
        {
            // Standard employee lookup; a picked employee is stored as the current contractor's
            // praPracownik.
            praPracownikLookupConfiguration.MakeStandardConfiguration(
                autoCompleteRepositoryItem);

            // GetCurrent is evaluated when an item is applied, so the pick lands on whichever
            // contractor is current at that time.
            CurrentApplier<konKontrahent, praPracownik> applier = new CurrentApplier<konKontrahent, praPracownik>()
            {
                GetCurrent = delegate { return Scope.DataSet.Current as konKontrahent; },
                ApplyObject = delegate(konKontrahent current, praPracownik selected)
                {
                    current.praPracownik = selected;
                }
            };
            applier.MakeOnApplyHandler(autoCompleteRepositoryItem.BusinessBindingOperator);

        }

        /// <summary>
        /// Source lookup; a picked item is stored in sloZrodloPozyskania on the current contractor.
        /// </summary>
        internal void InitLookupZrodloPozyskaniaRepositoryItem(AutoCompleteRepositoryItem autoCompleteRepositoryItem)
        {
            sloZrodloPozyskaniaLookupConfiguration.MakeStandardConfiguration(
                autoCompleteRepositoryItem);

            CurrentApplier<konKontrahent, sloZrodloPozyskania> applier = new CurrentApplier<konKontrahent, sloZrodloPozyskania>()
            {
                GetCurrent = delegate { return Scope.DataSet.Current as konKontrahent; },
                ApplyObject = delegate(konKontrahent current, sloZrodloPozyskania selected)
                {
                    current.sloZrodloPozyskania = selected;
                }
            };
            applier.MakeOnApplyHandler(autoCompleteRepositoryItem.BusinessBindingOperator);
        }

        /// <summary>
        /// Contractor lookup scoped to this view; the pick becomes the current contractor's
        /// konPlatnik, so a contractor points to another contractor as payer.
        /// </summary>
        internal void InitLookupPlatnikRepositoryItem(AutoCompleteRepositoryItem autoCompleteRepositoryItem)
        {
            KontrahentLookupConfiguration.MakeStandardConfiguration(
                autoCompleteRepositoryItem, Scope);

            CurrentApplier<konKontrahent, konKontrahent> applier = new CurrentApplier<konKontrahent, konKontrahent>()
            {
                GetCurrent = delegate { return Scope.DataSet.Current as konKontrahent; },
                ApplyObject = delegate(konKontrahent current, konKontrahent selected)
                {
                    current.konPlatnik = selected;
                }
            };
            applier.MakeOnApplyHandler(autoCompleteRepositoryItem.BusinessBindingOperator);
        }

        /// <summary>
        /// Configures the bank lookup only; no apply handler is attached here.
        /// </summary>
        internal void InitLookupBankRepositoryItem(AutoCompleteRepositoryItem bankRepositoryItems)
        {
            sloBankLookupConfiguration.MakeStandardConfiguration(
                bankRepositoryItems);
        }

        /// <summary>
        /// Uses the popup-link configuration instead of the standard one.
        /// </summary>
        internal void InitLookupRodzajEwidencji(AutoCompleteRepositoryItem autoCompleteRepositoryItem)
        {
            RodzajEwidencjiNipPeselLookupConfiguration
                .MakePopupLinkConfiguration(autoCompleteRepositoryItem);
        }

        internal void InitLookupRodzajDokumentu(AutoCompleteRepositoryItem autoCompleteRepositoryItem)
        {
            // Fixed two-item list of document types supplied as plain strings.
            LookupConfigurator.MakeSelectFromStrings(
                autoCompleteRepositoryItem,
                new System.Collections.Generic.List<string> { "Dowód osobisty", "Paszport" },
                true);
        }

        /// <summary>
        /// Group lookup whose key and applied value live on the contractor itself, not on the bound
        /// row.
        /// </summary>
        internal void InitLookupGrupaKontrahentaRepositoryItem(AutoCompleteRepositoryItem autoCompleteRepositoryItem)
        {
            GrupaKontrahentaLookupConfiguration.MakeStandardConfiguration(
                autoCompleteRepositoryItem);
            // The lookup's current uid is read from the current contractor's IdGrupy, not from the
            // argument b.
            autoCompleteRepositoryItem.BusinessBindingOperator.OnGetUid =
                delegate(object a, object b)
                {
                    //wartość pobierana jest z konKontrahent, a nie z b tak jak w większości lookupów
                    konKontrahent kontrahent = Scope.DataSet.Current as konKontrahent;
                    return kontrahent.IdGrupy;
                };
            // A cleared lookup (no found object) removes the group reference. Otherwise IdGrupy is
            // taken from the found object, and the full group is either used directly or loaded by
            // id.
            autoCompleteRepositoryItem.BusinessBindingOperator.OnApplyData
                += delegate(object o, ApplyDataArgs e)
                    {
                        if (e.FoundObject == null)
                        {
                            KontrahentCurrent.konGrupaKontrahenta = null;
                        }
                        else
                        {
                            konKontrahent kontrahent = Scope.DataSet.Current as konKontrahent;
                            // UnifiedValuesHelper reads IdGrupy from whatever row type the lookup
                            // returned; the int cast throws if that value is null or not an int.
                            kontrahent.IdGrupy = (int)UnifiedValuesHelper.Get(e.FoundObject, "IdGrupy");
                            if (e.FoundObject is konGrupaKontrahenta)
                            {
                                kontrahent.konGrupaKontrahenta = (konGrupaKontrahenta)e.FoundObject;
                            }
                            else
                            {
                                // Loads the group asynchronously when the lookup returned a
                                // non-entity row. A null IdGrupy is sent as 0. On error the group
                                // reference is left unchanged.
                                konGrupaKontrahenta.BeginGet(kontrahent.IdGrupy ?? 0,
                                    delegate(object o2, Csla.DataPortalResult<konGrupaKontrahenta> e2)
                                    {
                                        if (e2.Error == null)
                                        {
                                            kontrahent.konGrupaKontrahenta = e2.Object;
                                        }
                                    });
                            }
                        }
                    };
        }

        /// <summary>
        /// Price table lookup with the same contractor-side uid and apply pattern as the group
        /// lookup.
        /// </summary>
        internal void InitLookupTabelaCenRepositoryItem(AutoCompleteRepositoryItem autoCompleteRepositoryItem)
        {
            towTabelaCenLookupConfiguration.MakeStandardConfiguration(autoCompleteRepositoryItem);
            // The current price table id is read from the contractor's IdTabeliCen, not from the
            // argument b.
            autoCompleteRepositoryItem.BusinessBindingOperator.OnGetUid =
                delegate(object a, object b)
                {
                    //wartość pobierana jest z konKontrahent, a nie z b tak jak w większości lookupów
                    konKontrahent kontrahent = Scope.DataSet.Current as konKontrahent;
                    return kontrahent.IdTabeliCen;
                };
            autoCompleteRepositoryItem.BusinessBindingOperator.OnApplyData
                += delegate(object o, ApplyDataArgs e)
                {
                    // An unmatched entry is ignored and the contractor keeps its current price
                    // table.
                    if (e.FoundObject == null)
                    {
                        //na razie nie obsługujemy wpisania tabeli, która nie istnieje
                        return;
                    }
                    else
                    {
                        konKontrahent kontrahent = Scope.DataSet.Current as konKontrahent;
                        // Reads the IdTabeli column from the found row. For a full towTabelaCen
                        // only the name is copied; otherwise the name is loaded asynchronously by
                        // id.
                        kontrahent.IdTabeliCen = (int)UnifiedValuesHelper.Get(e.FoundObject, "IdTabeli");
                        if (e.FoundObject is towTabelaCen)
                        {
                            kontrahent.NazwaTabeliCen = ((towTabelaCen)e.FoundObject).Nazwa;
                        }
                        else
                        {
                            // A null id is sent as 0. On error NazwaTabeliCen is left as it was,
                            // while IdTabeliCen already holds the new id.
                            towTabelaCen.BeginGet(kontrahent.IdTabeliCen ?? 0,
                                delegate(object o2, Csla.DataPortalResult<towTabelaCen> e2)
                                {
                                    if (e2.Error == null)
                                    {
                                        kontrahent.NazwaTabeliCen = e2.Object.Nazwa;
                                    }
                                });
                        }
                    }
                };
        }

        /// <summary>
        /// Sales price type lookup; the second argument passed to the configuration is false, and
        /// the pick is stored in towTypCeny on the current contractor.
        /// </summary>
        internal void InitLookupTypCenyRepositoryItem(AutoCompleteRepositoryItem autoCompleteRepositoryItem)
        {
            CenaSprzedazyLookupConfiguration
                    .MakeTypyCenSprzedazyConfiguration(
                autoCompleteRepositoryItem, false);

            CurrentApplier<konKontrahent, towTypCeny> applier = new CurrentApplier<konKontrahent, towTypCeny>()
            {
                GetCurrent = delegate { return KontrahentCurrent; },
                ApplyObject = delegate(konKontrahent current, towTypCeny selected)
                {
                    current.towTypCeny = selected;
                }
            };
            applier.MakeOnApplyHandler(autoCompleteRepositoryItem.BusinessBindingOperator);
        }

        /// <summary>
        /// Combined type-and-subtype lookup for the current contact element. The UI is frozen while
        /// the matching type and subtype objects load.
        /// </summary>
        internal void InitLookupTypElementuRepositoryItem(AutoCompleteRepositoryItem typRepositoryItem)
        {
            KontaktyLookupsConfiguration.MakeTypIPodtypElementuConfiguration(typRepositoryItem);
            // Empty selections are ignored. The found row always supplies IdTypu and may also
            // carry IdPodtypu.
            typRepositoryItem.BusinessBindingOperator.OnApplyData += delegate(object o, ApplyDataArgs e)
            {
                if (e == null || e.FoundObject == null)
                    return;

                wspElementKontaktu element = _view.ElementKontaktuCurrent;
                element.IdTypu = (int)Extenders.GetPropertyValue(e.FoundObject, "IdTypu");
                bool jestPodtyp = Extenders.HasProperty(e.FoundObject, "IdPodtypu");

                //asynchroniczne typu to podtypu
                wspTypElementuKontaktu.BeginGet(element.IdTypu,
                    delegate(object o2, DataPortalResult<wspTypElementuKontaktu> e2)
                    {
                        // Without a subtype, the type fetch is the only pending load, so its
                        // callback unfreezes the UI. With a subtype, the subtype callback
                        // unfreezes it.
                        if (!jestPodtyp)
                            Cops.Ui.UnFreeze();

                        if (e2.Error == null)
                        {
                            element.wspTypElementuKontaktu = e2.Object;
                        }
                    });

                // When the row also carries a subtype, its id is stored and the subtype object is
                // fetched.
                if (jestPodtyp)
                {
                    element.IdPodtypu = (int)Extenders.GetPropertyValue(e.FoundObject, "IdPodtypu");

                    int awans = element.IdPodtypu;
                    wspPodtypElementuKontaktu.BeginGet(awans,
                        delegate(object o3, DataPortalResult<wspPodtypElementuKontaktu> e3)
                        {
                            Cops.Ui.UnFreeze();

                            if (e3.Error == null)
                            {
                                element.wspPodtypElementuKontaktu = e3.Object;
                            }
                        });
                }

                // Freeze is called after both fetches have been started; the callback chosen above
                // lifts it.
                Cops.Ui.Freeze(lkTrwaPobieranieDanych);
            };
        }

        /// <summary>
        /// Subtype lookup for the current contact element, filtered by the element's type.
        /// </summary>
        internal void InitLookupPodtypElementuRepositoryItem(AutoCompleteRepositoryItem podtypRepositoryItems)
        {
            KontaktyLookupsConfiguration
                .MakePodtypElementuConfiguration(podtypRepositoryItems);

            // Before each query, the subtype query is restricted to the current element's IdTypu;
            // for example, an element of type 3 lists only subtypes of type 3.
            podtypRepositoryItems.QueryOperator.QueryEngine.OnBeforeQueryStarted +=
                delegate(object o, CancelEventArgs e)
                {
                    wspElementKontaktu element = _view.ElementKontaktuCurrent;
                    // With no current element, the query settings are left as they were.
                    if (element == null)
                        return;
                    FreeQueryEngine qEngine = podtypRepositoryItems.QueryOperator.QueryEngine as FreeQueryEngine;
                    SqlQueryStringMaker qMaking = qEngine.QueryStringMaker as SqlQueryStringMaker;
                    QueryTypElementuKontaktuPodtyp settings = qMaking.Settings as QueryTypElementuKontaktuPodtyp;
                    settings.FwIdTypu.Use = true;
                    // Sets the type-id filter value and turns it on, so the query returns only
                    // that type's subtypes.
                    settings.FwIdTypu.SetValuesAndUse(new object[] { element.IdTypu });
                };

            // Writes the chosen subtype into the current contact element; a null event is ignored.
            podtypRepositoryItems.BusinessBindingOperator.OnApplyData +=
                delegate(object o, ApplyDataArgs e)
                {
                    if (e == null)
                        return;
                    wspElementKontaktu element = _view.ElementKontaktuCurrent;
                    // A cleared selection resets IdPodtypu to 0 and drops the subtype reference.
                    if (e.FoundObject == null)
                    {
                        element.IdPodtypu = 0;
                        element.wspPodtypElementuKontaktu = null;
                        return;
                    }
                    // The subtype object is used directly when the lookup returned one; otherwise
                    // it is fetched by id, and on error the reference is left unchanged.
                    element.IdPodtypu = (int)Extenders.GetPropertyValue(e.FoundObject, "IdPodtypu");
                    if (e.FoundObject is wspPodtypElementuKontaktu)
                    {
                        element.wspPodtypElementuKontaktu = (wspPodtypElementuKontaktu)e.FoundObject;
                    }
                    else
                    {
                        int awans = element.IdPodtypu;
                        wspPodtypElementuKontaktu.BeginGet(awans,
                            delegate(object o2, DataPortalResult<wspPodtypElementuKontaktu> e2)
                            {
                                if (e2.Error == null)
                                {
                                    element.wspPodtypElementuKontaktu = e2.Object;
                                }
                            });
                    }
                };
        }

        /// <summary>
        /// Industry lookup; the pick is stored in sloBranza on the current contractor.
        /// </summary>
        internal void InitLookupBranzaRepositoryItem(AutoCompleteRepositoryItem autoCompleteRepositoryItem)
        {
            sloBranzaLookupConfiguration.MakeStandardConfiguration(
                autoCompleteRepositoryItem);

            CurrentApplier<konKontrahent, sloBranza> applier = new CurrentApplier<konKontrahent, sloBranza>()
            {
                GetCurrent = delegate { return Scope.DataSet.Current as konKontrahent; },
                ApplyObject = delegate(konKontrahent current, sloBranza selected)
                {
                    current.sloBranza = selected;
                }
            };
            applier.MakeOnApplyHandler(autoCompleteRepositoryItem.BusinessBindingOperator);
        }

        [GinaCommand(RootKey = "Kontakty")]
        public void cmdDodajKontakt(CommandExecutionContext cec)
        {
            // The new contact is created for the current contractor and edited in a modal insert
            // scope before anything is added to the contractor's contacts.
            konKontakt konNowy = konKontakt.NewChild(new konKontakt.KontrahentCriteria(KontrahentCurrent));

            InsertScope insertKontaktuScope = new InsertScope(Scope)
            {
                ScopedType = typeof(konKontakt),
                ObjectToEdit = konNowy,
                UiTarget = ModalTarget.Main
            };
            // Only on Ok is a new row added to the contractor's contacts and filled from the
            // edited object; the grid then focuses that row and refreshes the element grid.
            insertKontaktuScope.AddCommandHandler(ExecutionStage.After, "Ok", delegate
           {
               //uaktualniam
               konKontakt kon = KontrahentCurrent.konKontakts.AddNew();
               PrzeniesDaneKontaktu(konNowy, kon);
               _view.FocusGridOnObject(kon);
               _view.RefreshGridElementow();

           });

            // The command completes when the modal scope run ends, with that run's result.
            insertKontaktuScope.BeginRun(delegate(object o, SELTENIX.Core.Interfaces.AsyncArgs e)
            {
                cec.Finished(e);
            });//publikujemy insert scope 
        }

        [GinaCommand(RootKey = "Kontakty")]
        public void cmdPoprawKontakt(CommandExecutionContext cec)
        {
            konKontakt kon = _view.Kontakty.Current;
            // With no selected contact, the command is cancelled and finished at once.
            if (kon == null)
            {
                cec.CancelIt = true;
                cec.Finished();
                return;
            }
            // The edit works on a clone with the contractor re-attached, so leaving the dialog
            // without Ok leaves the listed contact unchanged.
            konKontakt konEdytowany = kon.Clone();
            konEdytowany.Kontrahent = KontrahentCurrent;

            UpdateScope insertKontaktuScope = new UpdateScope(Scope)
            {
                ScopedType = typeof(konKontakt),
                ObjectToEdit = konEdytowany,
                UiTarget = ModalTarget.Main
            };
            // On Ok the edited values are copied back into the original contact and the element
            // grid is refreshed.
            insertKontaktuScope.AddCommandHandler(ExecutionStage.After, "Ok", delegate
            {
                PrzeniesDaneKontaktu(konEdytowany, kon);
                _view.RefreshGridElementow();
            });

            insertKontaktuScope.BeginRun(delegate(object o, SELTENIX.Core.Interfaces.AsyncArgs e)
            {
                cec.Finished(e);
            });//publikujemy edit scope 
        }

        [GinaCommand(RootKey = "Kontakty")]
        public void cmdUsunKontakt(CommandExecutionContext cec)
        {
            konKontakt kon = _view.Kontakty.Current;
            if (kon == null)
            {
                cec.CancelIt = true;
                cec.Finished();
                return;
            }
            // Removes the selected contact from the contractor's collection; the command finishes
            // synchronously.
            KontrahentCurrent.konKontakts.Remove(kon);
            cec.Finished();

        }

        /// <summary>
        /// Copies the editable contact fields, including IdPodmiotu and the element collection,
        /// from the dialog object into the target contact; add and edit both depend on this copy.
        /// </summary>
        void PrzeniesDaneKontaktu(konKontakt source, konKontakt dest)
        {
            dest.IdPodmiotu = source.IdPodmiotu;
            dest.Nazwisko = source.Nazwisko;
            dest.Imie = source.Imie;
            dest.Nazwa = source.Nazwa;
            dest.Stanowisko = source.Stanowisko;
            dest.Uwagi = source.Uwagi;
            dest.Dzial = source.Dzial;
            dest.Zdjecie = source.Zdjecie;
            dest.wspElementKontaktus = source.wspElementKontaktus;
        }

        /// <summary>
        /// Starts the asynchronous load of a contact's elements; the handler receives the result or
        /// error.
        /// </summary>
        internal void BeginPobierzElementyKontaktu(konKontakt konKontakt,
            EventHandler<Csla.DataPortalResult<wspElementKontaktus>> handler)
        {
            konKontakt.BeginGetwspElementKontaktus(handler);
        }

        /// <summary>
        /// Developer-only command: fills PeselNip with a generated value only when it is null or
        /// empty, so an existing number is never overwritten.
        /// </summary>
        [GinaCommand(RootKey = "Developer", IsDeveloper = true)]
        public void cmdGenerujNIP(CommandExecutionContext cec)
        {
            if (string.IsNullOrEmpty(KontrahentCurrent.PeselNip))
            {
                KontrahentCurrent.PeselNip = NipGenerator.Generuj();
            }
            cec.Finished();
        }

        /// <summary>
        /// Opens a map for the invoice address; the localization key names the missing-address
        /// message passed to the helper.
        /// </summary>
        [GinaCommand(RootKey = "Geolokalizacja")]
        public void cmdPokazNaMapieAdresDoFakturViaGoogle(CommandExecutionContext cec)
        {
            GeolocalizationHelper.OpenLocalizationViaGoogle(KontrahentCurrent.wspAdres, cec, lkBrakAdresuDoFaktury);
        }

        [GinaCommand(RootKey = "Geolokalizacja")]
        public void cmdPokazNaMapieAdresKorespondecyjnyViaGoogle(CommandExecutionContext cec)
        {
            // Uses the correspondence address from arg, which is the placeholder address when the
            // contractor has none.
            GeolocalizationHelper.OpenLocalizationViaGoogle(arg.AdresDoKorespondencji, cec, lkBrakAdresuKorespondecyjnego);
        }

        [GinaCommand(RootKey = "Geolokalizacja")]
        public void cmdPokazNaMapieAdresDoWysylkiViaGoogle(CommandExecutionContext cec)
        {
            GeolocalizationHelper.OpenLocalizationViaGoogle(arg.AdresWysylkowy, cec, lkBrakAdresuWysylkowego);

        }

        /// <summary>
        /// The route commands follow the same address choice as the map commands: the invoice
        /// address comes from the contractor, and the other two come from arg.
        /// </summary>
        [GinaCommand(RootKey = "Geolokalizacja")]
        public void cmdPokazTraseDojazduDlaAdresuDoFakturViaGoogle(CommandExecutionContext cec)
        {
            GeolocalizationHelper.OpenRouteViaGoogle(KontrahentCurrent.wspAdres, cec, lkBrakAdresuDoFaktury);
        }

        [GinaCommand(RootKey = "Geolokalizacja")]
        public void cmdPokazTraseDojazduDlaAdresuKorespondencyjnegoViaGoogle(CommandExecutionContext cec)
        {
            GeolocalizationHelper.OpenRouteViaGoogle(arg.AdresDoKorespondencji, cec, lkBrakAdresuKorespondecyjnego);
        }

        [GinaCommand(RootKey = "Geolokalizacja")]
        public void cmdPokazTraseDojazduDlaAdresuWysylkowegoViaGoogle(CommandExecutionContext cec)
        {
            GeolocalizationHelper.OpenRouteViaGoogle(arg.AdresWysylkowy, cec, lkBrakAdresuWysylkowego);

        }

        /// <summary>
        /// Opens the NIP verification form seeded with the contractor's NIP and copies its results
        /// into the contractor after Zatwierdz.
        /// </summary>
        [GinaCommand(RootKey = "GUS")]
        public void cmdGUS(CommandExecutionContext cec)
        {
            FormScope fs = new FormScope(Scope, "WeryfikacjaNIP");
            // The Firma object is shared with the form and read back after confirmation, so it
            // carries both the NIP in and the fetched data out.
            var f = new WeryfikacjaNIPPresenter.Firma();
            f.NIP = KontrahentCurrent.NIP;
            fs.Elements["Firma"] = f;
            fs.UiTarget = ModalTarget.Main;
            fs.AddCommandHandler(ExecutionStage.After, "Zatwierdz", delegate
            {
                KontrahentCurrent.NIP = f.NIP;
                // The verified NIP fills both NIP and PeselNip, so the two fields match.
                KontrahentCurrent.PeselNip = f.NIP;
                KontrahentCurrent.Regon = f.Regon;
                KontrahentCurrent.Nazwa = f.Nazwa;
                // The short name is capped at 40 characters; for example, a 55-character name
                // keeps only its first 40 characters.
                if (f.Nazwa.Length <= 40)
                    KontrahentCurrent.NazwaKrotka = f.Nazwa;
                else
                    KontrahentCurrent.NazwaKrotka = f.Nazwa.Substring(0, 40);//nie pobieramy skrótu, bo nie pobieramy osobnej nazwy
                KontrahentCurrent.wspAdres.Wojewodztwo = f.Wojewodztwo;
                KontrahentCurrent.wspAdres.UlicaLokal = f.UlicaLokal;
                KontrahentCurrent.wspAdres.Miejscowosc = f.Miejscowosc;
                KontrahentCurrent.wspAdres.KodPocztowy = f.KodPocztowy;
                // The invoice address country is set to "PL" whatever the form returned; the
                // wspAdres subscription then mirrors it onto the contractor's KodKraju.
                KontrahentCurrent.wspAdres.KodKraju = "PL";
            });
            // The command finishes when the form run completes.
            fs.BeginRun(cec.CompletedAsyncHandler);
        }
    }
}
