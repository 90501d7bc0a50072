/*
 * Drives a view that changes data of many items in one run. BeginInit loads price types and then
 * warehouse locations, builds a GrupowaZmianaDanychTowaruWybor with one price row per price type
 * and one visibility row per location, binds it to the view and hooks change events. Those events
 * recount the chosen changes and enable or disable the Zatwierdz command. BeforeShow reads the
 * chosen ids from the scope and sets the header. The InitLookup methods set up the view's editors
 * so that a pick writes an id, key or name into the selection object the view exposes.
 * cmdZatwierdz opens a modal progress form and starts the server-side change command when that
 * form closes.
 */
using System;
using System.Collections.Generic;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Client.UiTargets;
using SELTENIX.Core.Controls.AutoComplete;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Mag.BO;
using SELTENIX.ERP.Mag.BO.Simple;
using SELTENIX.ERP.Mag.BO.Custom;
using SELTENIX.ERP.Mag.Client.Lookups;
using SELTENIX.ERP.PDC.Interfaces;
using Csla;
using SELTENIX.ERP.Sys.BO;
using Csla.Core;
using System.Reflection;
using System.ComponentModel;

namespace SELTENIX.ERP.Mag.WinForms.Views
{
    internal class GrupowaZmianaDanychTowaruControlViewPresenter : IPresenter, IDisposable, IBreakPlaceContainer, IAsyncInit
    {
        /// <summary>
        /// Cause key that UstawStatusKomend passes to SetStatus on the Zatwierdz command, in both
        /// the disabled branch and the enabled branch.
        /// </summary>
        internal const string couseBrakWybranych = "BrakZaznaczonych";
        private GrupowaZmianaDanychTowaruControlViewControl _view;

        /// <summary>
        /// Ids of the items being changed. BeforeShow fills it from the scope element "DS".
        /// cmdZatwierdz passes it to the change command, and idsWhereList builds its cached list
        /// from it.
        /// </summary>
        private List<long> _ids;

        private ViewScope _scope;

        /// <summary>
        /// Header pattern used when more than one id is chosen. {0} receives _ids.Count, so 25
        /// chosen ids give a header ending in 25.
        /// </summary>
        public static LocalizationPattern1 lkGrupowaZmianaDanychTowarow = new LocalizationPattern1("SELTENIX.ERP.Mag") { PurposeEnum = LocalizationPurposeEnum.LayoutControl, Pattern = "GrupowaZmianaDanychTowarów.Liczba.{0}", PL = "Grupowa zmiana danych towarów. Liczba wybranych towarów: {0}" };
        /// <summary>
        /// Header pattern used when exactly one id is chosen. {0} receives the Nazwa property of
        /// the scope element "First".
        /// </summary>
        public static LocalizationPattern1 lkZmianaDanychTowaru = new LocalizationPattern1("SELTENIX.ERP.Mag") { PurposeEnum = LocalizationPurposeEnum.LayoutControl, Pattern = "ZmianaDanychTowaru.{0}", PL = "Zmiana danych towaru {0}" };

        /// <summary>
        /// Text of the info box that cmdZatwierdz shows when the finished command reports IsBreak.
        /// </summary>
        public static LocalizationKey lkPrzerwanoOperacjeZbiorczejZmianyDanych = new LocalizationKey("SELTENIX.ERP.Mag") { PurposeEnum = LocalizationPurposeEnum.Text, Key = "PrzerwanoOperacjeZbiorczejZmianyDanych", PL = "Przerwano operację zbiorczej zmiany danych" };
        /// <summary>
        /// Labels for CoZmienic keys 0 to 3 in InitLookupCoZmienicRepositoryItem: brutto 0, netto
        /// 1, marża 2, narzut 3. lkCenaNetto is also the starting BruttoNetto text of every price
        /// row built in BeginInit.
        /// </summary>
        public static LocalizationKey lkMarza = new LocalizationKey("SELTENIX.ERP.Mag") { PurposeEnum = LocalizationPurposeEnum.GridColumn, Key = "Marza", PL = "Marża" };
        public static LocalizationKey lkNazrzut = new LocalizationKey("SELTENIX.ERP.Mag") { PurposeEnum = LocalizationPurposeEnum.Text, Key = "Nazrzut", PL = "Narzut" };
        public static LocalizationKey lkCenaNetto = new LocalizationKey("SELTENIX.ERP.Mag") { PurposeEnum = LocalizationPurposeEnum.Text, Key = "CenaNetto", PL = "Cena netto" };
        public static LocalizationKey lkCenaBrutto = new LocalizationKey("SELTENIX.ERP.Mag") { PurposeEnum = LocalizationPurposeEnum.Text, Key = "CenaBrutto", PL = "Cena brutto" };
        /// <summary>
        /// Labels for keys 0 to 3 shared by the JakZmienic, base price and ParametrJakZmieniac
        /// lookups. Key 0 means no change. This label is also the starting Operator text of every
        /// price row.
        /// </summary>
        public static LocalizationKey lkZmianaCenyOperatorBezZmian = new LocalizationKey("SELTENIX.ERP.Mag") { PurposeEnum = LocalizationPurposeEnum.Text, Key = "ZmianaCenyOperatorBezZmian", PL = "Bez zmian" };
        public static LocalizationKey lkZmianaCenyOperatorKonkretnaWartosc = new LocalizationKey("SELTENIX.ERP.Mag") { PurposeEnum = LocalizationPurposeEnum.Text, Key = "ZmianaCenyOperatorKonkretnaWartosc", PL = "Konkretna wartość" };
        public static LocalizationKey lkZmianaCenyOperatorZadanaWartosc = new LocalizationKey("SELTENIX.ERP.Mag") { PurposeEnum = LocalizationPurposeEnum.Text, Key = "ZmianaCenyOperatorZadanaWartosc", PL = "Zmiana o zadaną wartość" };
        public static LocalizationKey lkZmianaCenyOperatorZadanyProcent = new LocalizationKey("SELTENIX.ERP.Mag") { PurposeEnum = LocalizationPurposeEnum.Text, Key = "ZmianaCenyOperatorZadanyProcent", PL = "Zmiana o zadany procent" };
        public static LocalizationKey lkZakonczonoGrupowaZmianeDanychTowarow = new LocalizationKey("SELTENIX.ERP.Mag") { PurposeEnum = LocalizationPurposeEnum.Information, Key = "ZakonczonoGrupowaZmianeDanychTowarow", PL = "Zakończono grupową zmianę danych dla zaznaczonych towarów" };
        public static LocalizationKey lkTrwaGrupowaZmianaDanych = new LocalizationKey("SELTENIX.ERP.Mag") { PurposeEnum = LocalizationPurposeEnum.Text, Key = "TrwaGrupowaZmianaDanych", PL = "Trwa grupowa zmiana danych" };
        /// <summary>
        /// Labels for the EcNazwa and EcOpis lookups. lkEcNazwaNieKopiuj is key 0 in both of them.
        /// </summary>
        public static LocalizationKey lkEcNazwaNieKopiuj = new LocalizationKey("SELTENIX.ERP.Mag") { PurposeEnum = LocalizationPurposeEnum.Text, Key = "EcNazwaNieKopiuj", PL = "Nie kopiuj" };
        public static LocalizationKey lkEcNazwaOperatorKopiuj = new LocalizationKey("SELTENIX.ERP.Mag") { PurposeEnum = LocalizationPurposeEnum.Text, Key = "EcNazwaOperatorKopiuj", PL = "Skopiuj nazwę z nazwy z towaru" };
        public static LocalizationKey lkEcNazwaOperatorKopiujJesliPusta = new LocalizationKey("SELTENIX.ERP.Mag") { PurposeEnum = LocalizationPurposeEnum.Text, Key = "EcNazwaOperatorKopiujJesliPusta", PL = "Skopiuj nazwę z nazwy towaru jeśli jest pusta" };
        public static LocalizationKey lkEcOpisOperatorKopiuj = new LocalizationKey("SELTENIX.ERp.Mag") { PurposeEnum = LocalizationPurposeEnum.Text, Key = "EcOpisOperatorKopiuj", PL = "Kopiuj opis z opisu towaru" };
        public static LocalizationKey lkEcOpisOperatorKopiujJesliPusta = new LocalizationKey("SELTENIX.ERP.Mag") { PurposeEnum = LocalizationPurposeEnum.Text, Key = "EcOpisOperatorKopiujJesliPusta", PL = "Skopiuj opis z opisu towaru jeśli jest pusty" };
        /// <summary>
        /// Labels for keys 1 to 5 of InitLookupKtoryParametrZmianiac. That lookup has no key 0.
        /// </summary>
        public static LocalizationKey lkWagaNetto = new LocalizationKey("SELTENIX.ERP.Mag") { PurposeEnum = LocalizationPurposeEnum.Text, Key = "WagaNeto", PL = "Waga netto" };
        public static LocalizationKey lkWagaBruto = new LocalizationKey("SELTENIX.ERP.Mag") { PurposeEnum = LocalizationPurposeEnum.Text, Key = "WagaBruto", PL = "Waga brutto" };
        public static LocalizationKey lkWysokosc = new LocalizationKey("SELTENIX.ERP.Mag") { PurposeEnum = LocalizationPurposeEnum.Text, Key = "Wysokosc", PL = "Wysokość" };
        public static LocalizationKey lkSzerokosc = new LocalizationKey("SELTENIX.ERP.Mag") { PurposeEnum = LocalizationPurposeEnum.Text, Key = "Szerokosc", PL = "Szerokość" };
        public static LocalizationKey lkGlebokosc = new LocalizationKey("SELTENIX.ERP.Mag") { PurposeEnum = LocalizationPurposeEnum.Text, Key = "Glebokosc", PL = "Głębokość" };

        /// <summary>
        /// Casts straight to the concrete view type. Any other IView makes the constructor throw
        /// InvalidCastException.
        /// </summary>
        public GrupowaZmianaDanychTowaruControlViewPresenter(IView view)
        {
            _view = (GrupowaZmianaDanychTowaruControlViewControl)view;
        }

        #region View

        /// <summary>
        /// The setter casts the same way as the constructor, so only
        /// GrupowaZmianaDanychTowaruControlViewControl instances can be assigned.
        /// </summary>
        public IView View
        {
            get { return _view; }
            set { _view = (GrupowaZmianaDanychTowaruControlViewControl)value; }
        }

        #endregion

        #region Scope

        public ViewScope Scope
        {
            get { return _scope; }
            set { _scope = value; }
        }

        #endregion

        #region IPresenter Members

        public void Created()
        {
        }

        /// <summary>
        /// Must run before the header is needed and before cmdZatwierdz, because it fills _ids. The
        /// code expects "DS" to hold a List&lt;long&gt; and reads its Count straight away.
        /// </summary>
        public void BeforeShow()
        {
            _ids = Scope.Elements["DS"] as List<long>;
            if (_ids.Count == 1)
            {
                // The header is given as a function, so the text is built whenever the header is
                // asked for. With ids [15] the header comes from lkZmianaDanychTowaru and the
                // Nazwa of the "First" element. Here Scope is cast to Scope to reach Elements.
                Scope.CustomUiInfo = new CustomScopeInfo(Scope) { HeaderTextFunc = () => lkZmianaDanychTowaru.Localize(((Scope)Scope).Elements["First"].GetPropertyValue("Nazwa")) };
            }
            else
            {
                // The lambda captures _ids itself rather than its current count, so the header
                // always shows the count of the list held in the field.
                Scope.CustomUiInfo = new CustomScopeInfo(Scope) { HeaderTextFunc = () => lkGrupowaZmianaDanychTowarow.Localize(_ids.Count) };
            }
        }

        /// <summary>
        /// Counts kinds of change rather than single edits, and the caller only asks whether the
        /// result is zero. Each true bool property named CzyZmiana… adds 1. All price rows together
        /// add at most 1, and so do all locations together. A nonzero ParametrJakZmieniac adds 1,
        /// as does a nonzero CenaBazowaJakZmieniac. Example: CzyZmianaGrupy true, two price rows
        /// with JakZmienic 2 and 3, and one checked location give 1 + 1 + 1 = 3.
        /// </summary>
        private int LiczbaZaznaczonychPolDoZmiany()
        {
            int suma = 0;
            //liczba zaznaczonknych pol
            foreach (PropertyInfo pi in WyborCurrent.GetType().GetProperties())
            {
                // "CzyZmiana" has 9 characters. Math.Min keeps Substring from throwing on shorter
                // names: "Nazwa" gives Substring(0, 5), which is "Nazwa" and does not match. The
                // test works as an ordinal prefix check.
                if (pi.Name.Substring(0,Math.Min(9,pi.Name.Length)) == "CzyZmiana")
                {
                    // Unboxes to bool, so every property with this prefix must be a bool. Any
                    // other type throws InvalidCastException here.
                    bool temp = (bool)pi.GetValue(WyborCurrent, null);
                    if (temp) suma++;
                }
            }

            //liczba zaznaczonych cen
            foreach (ZmianaCenySprzedazy cena in WyborCurrent.CenySprzedazy)
            {
                // JakZmienic 0 is the no-change key of the JakZmienic lookup. The break stops at
                // the first changed row, so ten changed rows still add only 1.
                if (cena.JakZmienic != 0)
                {
                    suma++;
                    break;
                }
            }

            //liczba zaznaczonych innych operacji na cenach
            if (WyborCurrent.ParametrJakZmieniac != 0) suma++;

            //liczba zaznaczonych magazynow
            if (WyborCurrent.Magazyny != null)
            {
                // Magazyny is null until BeginInit assigns it, so this block is guarded. The first
                // checked location adds 1 and ends the loop.
                foreach (ZmianaWidocznosciMagazynu magazyn in WyborCurrent.Magazyny)
                {
                    if (magazyn.CzyZaznaczony)
                    {
                        suma++;
                        break;
                    }
                }
            }
            //innych operacji na cenie bazowej
            if (WyborCurrent.CenaBazowaJakZmieniac != 0) suma++; 

            // Only zero versus nonzero matters to UstawStatusKomend.
            return suma;
        }

        /// <summary>
        /// Runs after each change event hooked in BeginInit and once at the end of BeginInit. The
        /// Zatwierdz command therefore stays ObjectNotGotten until at least one kind of change is
        /// chosen, and then becomes Enabled.
        /// </summary>
        private void UstawStatusKomend()
        {
            //Liczba zaznaczonych pol
            if (LiczbaZaznaczonychPolDoZmiany() == 0)
                Scope.Commands["Zatwierdz"].SetStatus(GrupowaZmianaDanychTowaruControlViewPresenter.couseBrakWybranych, GinaCommandStatus.ObjectNotGotten);
            else
                Scope.Commands["Zatwierdz"].SetStatus(GrupowaZmianaDanychTowaruControlViewPresenter.couseBrakWybranych, GinaCommandStatus.Enabled);
        }

        public void AfterShow()
        {
        }

        #endregion

        #region IDisposable Members

        public void Dispose()
        {
        }

        #endregion

        #region IBreakPlaceContainer Members

        public void BreakPlace()
        {
        }

        #endregion

        /// <summary>
        /// Pomocnicza wartość zmiennej wybor w view.
        /// </summary>
        private GrupowaZmianaDanychTowaruWybor WyborCurrent
        {
            // Each access reads the object again from the view, so code that runs later sees
            // whatever object the view holds at that moment. The "as" cast gives null when the
            // view holds another type.
            get
            {
                return _view.WyborCurrent as GrupowaZmianaDanychTowaruWybor;
            }
        }

        /// <summary>
        /// Cache for idsWhereList. It is filled on first read and never rebuilt.
        /// </summary>
        private List<string> _idsWhereList;
        /// <summary>
        /// Built lazily from _ids by IdsSplitter.Split with 1000 as the second argument. Because of
        /// the cache, changes to _ids after the first read are not reflected.
        /// </summary>
        private List<string> idsWhereList
        {
            get
            {
                if (_idsWhereList == null)
                {
                    _idsWhereList = new List<string>();
                    _idsWhereList = SELTENIX.Core.Interfaces.IdsSplitter.Split(_ids, 1000);
                }
                return _idsWhereList;
            }
        }

        /// <summary>
        /// Opens the "ProgressServerForm" scope as a fixed modal. The change command itself is
        /// started only from that form's AfterClosed handler. cec is completed in every branch of
        /// the command's callback, and the presenter's scope is closed after each result.
        /// </summary>
        [GinaCommand]
        public void cmdZatwierdz(CommandExecutionContext cec)
        {
            #region Define progress window
            //define
            var fs = new
                     SELTENIX.Core.Client.Interfaces.FormScope(
                         this.Scope, "ProgressServerForm");
            //Standardowo ustaw Ds
            Guid guidZadania = Guid.NewGuid();
            // The Podstep given to the progress form as "DS" and the change command both receive
            // the same new guid. This lets the progress form and BeginEnsureFinished refer to the
            // same server task.
            var ps = new Podstep();
            ps.IdZadania = guidZadania;
            fs.Elements["DS"] = ps;
            // The progress form is modal, so the user cannot edit the selection while the task id
            // is in use.
            fs.UiTarget = ModalTarget.Fixed;
            #endregion

            // Wybor and Ids take the current WyborCurrent and _ids references at the moment of
            // confirmation.
            var cmd = new WykonajZbiorczaZmianeTowarow() { Wybor=WyborCurrent, Ids=_ids, GuidZadania = guidZadania};
            // Kept as a delegate so that nothing runs now. It is invoked by the AfterClosed
            // handler registered below.
            Action todo = () => cmd.BeginExecute((o, e) =>
            {
                #region Helpers

                // On a command error, the task with this guid is first passed to
                // BeginEnsureFinished. If that call also fails, its error is reported. Otherwise
                // the command's own error is reported. In both cases the scope is closed only if
                // it is not already disposing.
                if (e.Error != null)
                {
                    sysZadanie.PobierzPostepCommand.BeginEnsureFinished(
                        guidZadania
                        , (o2, e2) =>
                        {
                            if (e2.Error != null)
                            {
                                cec.Finished(e2.Error);
                                if (!Scope.IsDisposing) Scope.Commands["Close"].Execute();
                            }
                            else
                            {
                                cec.Finished(e.Error);
                                if (!Scope.IsDisposing) Scope.Commands["Close"].Execute();
                            }
                        }
                        );
                }
                else
                {
                    //if process ended by break
                    if (e.Object.IsBreak)
                    {
                        // A run ended by a break still counts as finished without an error. The
                        // user only gets this information box before the normal finish and close.
                        new MsgBox()
                        {
                            LocalizationKey = lkPrzerwanoOperacjeZbiorczejZmianyDanych,
                            BoxType = MsgBoxType.Info,
                        }
                            .Show();

                    }
                    // Reached on success and on a break alike. cec.Finished() is called with no
                    // error, then the scope is closed.
                    cec.Finished();
                    Scope.Commands["Close"].Execute();

                }
                #endregion
            });

            //add on change scope closing handler
            fs.AddHandler(
                ViewScopeEvent.AfterClosed,
                (o, e) => { todo(); });

            // Starts the progress form. The AfterClosed handler must be added before this call so
            // that it is attached when the form closes.
            fs.BeginRun();

        }

        #region Lookups initializatons
        /// <summary>
        /// Producer editor. OnGetUid gives the editor the current IdProducenta. OnApplyData writes
        /// the picked id and name back into the selection. An empty pick changes nothing, so the
        /// previous producer stays.
        /// </summary>
        internal void InitLookupProducentRepositoryItem(AutoCompleteRepositoryItem autoCompleteRepositoryItem, Scope scope)
        {
            KontrahentLookupConfiguration.MakeStandardConfiguration(autoCompleteRepositoryItem, scope);

            #region how to get uid
            // Reads through WyborCurrent each time, so the editor always shows the id held by the
            // view's current selection.
            autoCompleteRepositoryItem.BusinessBindingOperator.OnGetUid = (a, b) =>
            {
                return WyborCurrent.IdProducenta;
            };
            #endregion

            // The id is read by field name "IdKontrahenta", which lets both a full konKontrahent
            // and another result row type supply it.
            autoCompleteRepositoryItem.BusinessBindingOperator.OnApplyData += (o, e) =>
            {
                #region Func<object,object> typeEvaluator    
                if (e.FoundObject == null)
                {
                }
                else
                {
                    //Ustaw prawidłową linię
                    this.WyborCurrent.IdProducenta = (long?)UnifiedValuesHelper.Get(e.FoundObject, "IdKontrahenta");
                    // A full konKontrahent already carries Nazwa. Any other found object needs the
                    // asynchronous load below to obtain the name.
                    if (e.FoundObject is konKontrahent)
                    {
                        this.WyborCurrent.NazwaProducenta = ((konKontrahent)e.FoundObject).Nazwa;
                    }
                    else
                    {
                        // The id is copied before the asynchronous call. The name arrives later,
                        // and a load error is ignored, which leaves the previous NazwaProducenta
                        // in place.
                        var idTemp = WyborCurrent.IdProducenta.Value;
                        konKontrahent.BeginGet(idTemp, (o2, e2) =>
                        {
                            if (e2.Error != null)
                            {
                                // nic nie rób
                            }
                            else
                            {
                                WyborCurrent.NazwaProducenta = e2.Object.Nazwa;
                            }
                        });
                    }


                }
                #endregion
            };
        }
        /// <summary>
        /// Supplier editor. Same pattern as the producer editor, but it writes IdDostawcy and
        /// NazwaDostawcy.
        /// </summary>
        internal void InitLookupDostawcaRepositoryItem(AutoCompleteRepositoryItem autoCompleteRepositoryItem, Scope scope)
        {
            KontrahentLookupConfiguration.MakeStandardConfiguration(autoCompleteRepositoryItem, scope);

            #region how to get uid
            autoCompleteRepositoryItem.BusinessBindingOperator.OnGetUid = (a, b) =>
            {
                return WyborCurrent.IdDostawcy;
            };
            #endregion

            autoCompleteRepositoryItem.BusinessBindingOperator.OnApplyData += (o, e) =>
            {
                #region Func<object,object> typeEvaluator    
                if (e.FoundObject == null)
                {
                }
                else
                {
                    //Ustaw prawidłową linię
                    this.WyborCurrent.IdDostawcy = (long?)UnifiedValuesHelper.Get(e.FoundObject, "IdKontrahenta");
                    // A full konKontrahent gives its name at once. Otherwise the name is loaded by
                    // id, and a load error keeps the old NazwaDostawcy.
                    if (e.FoundObject is konKontrahent)
                    {
                        this.WyborCurrent.NazwaDostawcy = ((konKontrahent)e.FoundObject).Nazwa;
                    }
                    else
                    {
                        var idTemp = WyborCurrent.IdDostawcy.Value;
                        konKontrahent.BeginGet(idTemp, (o2, e2) =>
                        {
                            if (e2.Error != null)
                            {
                                // nic nie rób
                            }
                            else
                            {
                                WyborCurrent.NazwaDostawcy = e2.Object.Nazwa;
                            }
                        });
                    }


                }
                #endregion
            };
        }
        /// <summary>
        /// Chooses what a price row changes: brutto 0, netto 1, marża 2, narzut 3. The pick is
        /// written to the current item of the view's ZmianaCeny, not to the Wybor, and then the
        /// view recomputes the limits of the value spin edit.
        /// </summary>
        internal void InitLookupCoZmienicRepositoryItem(AutoCompleteRepositoryItem lookupItem)
        {
            lookupItem.CustomValidationFirst = true;

            Common.MakeSelectFromStringsWithIds(lookupItem, new List<IdWithName>()
            {
                new IdWithName() { Key = 0, Value = lkCenaBrutto.Localize() },
                new IdWithName() { Key = 1, Value = lkCenaNetto.Localize() },
                new IdWithName() { Key = 2, Value = lkMarza.Localize() },
                new IdWithName() { Key = 3, Value = lkNazrzut.Localize() },
            }, true);
            lookupItem.BusinessBindingOperator.OnApplyData += (o, e) =>
                {
                    // An empty pick returns early, so the row keeps its previous CoZmienic. Price
                    // rows start at 1 in BeginInit.
                    if (e.FoundObject == null) return;
                    _view.ZmianaCeny.Current.CoZmienic = (e.FoundObject as IdWithName).Key;
                    _view.UstawMinMaxDlaSpinEditWartosc();
                };

        }
        /// <summary>
        /// Chooses how a price row changes, keys 0 to 3. After this, LiczbaZaznaczonychPolDoZmiany
        /// counts the prices as a change when any row's JakZmienic is nonzero. Key 0 leaves the row
        /// uncounted.
        /// </summary>
        internal void InitLookupJakZmienicRepositoryItem(AutoCompleteRepositoryItem lookupItem)
        {
            lookupItem.CustomValidationFirst = true;

            Common.MakeSelectFromStringsWithIds(lookupItem, new List<IdWithName>()
            {
                new IdWithName() { Key = 0, Value = lkZmianaCenyOperatorBezZmian.Localize() },
                new IdWithName() { Key = 1, Value = lkZmianaCenyOperatorKonkretnaWartosc.Localize() },
                new IdWithName() { Key = 2, Value = lkZmianaCenyOperatorZadanaWartosc.Localize() },
                new IdWithName() { Key = 3, Value = lkZmianaCenyOperatorZadanyProcent.Localize() },
            }, true);
            lookupItem.BusinessBindingOperator.OnApplyData += (o, e) =>
                    {
                        if (e.FoundObject == null) return;
                        // The spin edit limits are recomputed after every pick, since the allowed
                        // range can differ between an exact value, an amount and a percent.
                        _view.ZmianaCeny.Current.JakZmienic = (e.FoundObject as IdWithName).Key;
                        _view.UstawMinMaxDlaSpinEditWartosc();
                    };

        }

        /// <summary>
        /// Promotion fund editor. The id is read by field name "IdFunduszu" into IdFunduszu (int?).
        /// The name is taken from a full sloFunduszPromocji or loaded by id, and a load error is
        /// ignored.
        /// </summary>
        internal void InitLookupFunduszPromocji(AutoCompleteRepositoryItem autoCompleteRepositoryItem)
        {
            sloFunduszPromocjiLookupConfiguration.MakeStandardConfiguration(autoCompleteRepositoryItem);
            autoCompleteRepositoryItem.BusinessBindingOperator.OnGetUid = (a, b) =>
            {
                return WyborCurrent.IdFunduszu;
            };
            autoCompleteRepositoryItem.BusinessBindingOperator.OnApplyData += (o, e) =>
            {
                #region Func<object,object> typeEvaluator    
                if (e.FoundObject == null)
                {
                }
                else
                {
                    //Ustaw prawidłową linię
                    this.WyborCurrent.IdFunduszu = (int?)UnifiedValuesHelper.Get(e.FoundObject, "IdFunduszu");
                    // Only a full sloFunduszPromocji carries Nazwa directly. Other result objects
                    // trigger the asynchronous load.
                    if (e.FoundObject is sloFunduszPromocji)
                    {
                        this.WyborCurrent.NazwaFunduszu = ((sloFunduszPromocji)e.FoundObject).Nazwa;
                    }
                    else
                    {
                        var idTemp = WyborCurrent.IdFunduszu.Value;
                        sloFunduszPromocji.BeginGet(idTemp, (o2, e2) =>
                        {
                            if (e2.Error != null)
                            {
                                // nic nie rób
                            }
                            else
                            {
                                WyborCurrent.NazwaFunduszu = e2.Object.Nazwa;
                            }
                        });
                    }


                }
                #endregion
            };
        }
        /// <summary>
        /// Price calculator editor. The id is read by field name "IdDefinicji" but stored in
        /// IdKalkulacji, so the two names differ on purpose of the mapping.
        /// </summary>
        internal void InitLookupKalkulacja(AutoCompleteRepositoryItem autoCompleteRepositoryItem)
        {
            towDefinicjaKalkulatoraCenLookupConfiguration.MakeStandardConfiguration(autoCompleteRepositoryItem);

            #region how to get uid
            autoCompleteRepositoryItem.BusinessBindingOperator.OnGetUid = (a, b) =>
            {
                return WyborCurrent.IdKalkulacji;
            };
            #endregion

            autoCompleteRepositoryItem.BusinessBindingOperator.OnApplyData += (o, e) =>
            {
                #region Func<object,object> typeEvaluator    
                if (e.FoundObject == null)
                {
                }
                else
                {
                    //Ustaw prawidłową linię
                    this.WyborCurrent.IdKalkulacji = (int?)UnifiedValuesHelper.Get(e.FoundObject, "IdDefinicji");
                    // A full towDefinicjaKalkulatoraCen gives its name at once. Otherwise the name
                    // is loaded by id, and a load error keeps the old NazwaKalkulacji.
                    if (e.FoundObject is towDefinicjaKalkulatoraCen)
                    {
                        this.WyborCurrent.NazwaKalkulacji = ((towDefinicjaKalkulatoraCen)e.FoundObject).Nazwa;
                    }
                    else
                    {
                        var idTemp = WyborCurrent.IdKalkulacji.Value;
                        towDefinicjaKalkulatoraCen.BeginGet(idTemp, (o2, e2) =>
                        {
                            if (e2.Error != null)
                            {
                                // nic nie rób
                            }
                            else
                            {
                                WyborCurrent.NazwaKalkulacji = e2.Object.Nazwa;
                            }
                        });
                    }


                }
                #endregion
            };
        }
        /// <summary>
        /// Item group editor. The id is read by field name "IdGrupy" into IdGrupy. The name comes
        /// from a full towGrupaTowaru or from an asynchronous load whose errors are ignored.
        /// </summary>
        internal void InitLookupGrupaRepositoryItem(AutoCompleteRepositoryItem autoCompleteRepositoryItem)
        {
            GrupaTowaruLookupConfiguration.MakeStandardConfiguration(autoCompleteRepositoryItem);
            autoCompleteRepositoryItem.BusinessBindingOperator.OnGetUid = (a, b) =>
            {
                return WyborCurrent.IdGrupy;
            };
            autoCompleteRepositoryItem.BusinessBindingOperator.OnApplyData += (o, e) =>
            {
                #region Func<object,object> typeEvaluator    
                if (e.FoundObject == null)
                {
                }
                else
                {
                    //Ustaw prawidłową linię
                    this.WyborCurrent.IdGrupy = (int?)UnifiedValuesHelper.Get(e.FoundObject, "IdGrupy");
                    if (e.FoundObject is towGrupaTowaru)
                    {
                        this.WyborCurrent.NazwaGrupy = ((towGrupaTowaru)e.FoundObject).Nazwa;
                    }
                    else
                    {
                        var idTemp = WyborCurrent.IdGrupy.Value;
                        towGrupaTowaru.BeginGet(idTemp, (o2, e2) =>
                        {
                            if (e2.Error != null)
                            {
                                // nic nie rób
                            }
                            else
                            {
                                WyborCurrent.NazwaGrupy = e2.Object.Nazwa;
                            }
                        });
                    }


                }
                #endregion
            };
        }
        /// <summary>
        /// Purchase VAT editor. The id is read by field name "IdStawkiVat". The name goes to
        /// StawkaVatZakupu rather than to a Nazwa… property.
        /// </summary>
        internal void InitLookupStawkaVatZakupuRepositoryItem(AutoCompleteRepositoryItem autoCompleteRepositoryItem)
        {
            StawkaVatLookupConfiguration.MakeStandardConfiguration(autoCompleteRepositoryItem);
            autoCompleteRepositoryItem.BusinessBindingOperator.OnGetUid = (a, b) =>
            {
                return WyborCurrent.IdStawkiVatZakupu;
            };
            autoCompleteRepositoryItem.BusinessBindingOperator.OnApplyData += (o, e) =>
            {
                #region Func<object,object> typeEvaluator    
                if (e.FoundObject == null)
                {
                }
                else
                {
                    //Ustaw prawidłową linię
                    this.WyborCurrent.IdStawkiVatZakupu = (int?)UnifiedValuesHelper.Get(e.FoundObject, "IdStawkiVat");
                    if (e.FoundObject is sloStawkaVat)
                    {
                        this.WyborCurrent.StawkaVatZakupu = ((sloStawkaVat)e.FoundObject).Nazwa;
                    }
                    else
                    {
                        var idTemp = WyborCurrent.IdStawkiVatZakupu.Value;
                        sloStawkaVat.BeginGet(idTemp, (o2, e2) =>
                        {
                            if (e2.Error != null)
                            {
                                // nic nie rób
                            }
                            else
                            {
                                WyborCurrent.StawkaVatZakupu = e2.Object.Nazwa;
                            }
                        });
                    }


                }
                #endregion
            };
        }
        /// <summary>
        /// Sales VAT editor. It uses the same configuration and the same "IdStawkiVat" field as the
        /// purchase editor, but writes IdStawkiVatSprzedazy and StawkaVatSprzedazy. The two rates
        /// are therefore chosen independently.
        /// </summary>
        internal void InitLookupStawkaVatSprzedazyRepositoryItem(AutoCompleteRepositoryItem autoCompleteRepositoryItem)
        {
            StawkaVatLookupConfiguration.MakeStandardConfiguration(autoCompleteRepositoryItem);
            autoCompleteRepositoryItem.BusinessBindingOperator.OnGetUid = (a, b) =>
            {
                return WyborCurrent.IdStawkiVatSprzedazy;
            };
            autoCompleteRepositoryItem.BusinessBindingOperator.OnApplyData += (o, e) =>
            {
                #region Func<object,object> typeEvaluator    
                if (e.FoundObject == null)
                {
                }
                else
                {
                    //Ustaw prawidłową linię
                    this.WyborCurrent.IdStawkiVatSprzedazy = (int?)UnifiedValuesHelper.Get(e.FoundObject, "IdStawkiVat");
                    if (e.FoundObject is sloStawkaVat)
                    {
                        this.WyborCurrent.StawkaVatSprzedazy = ((sloStawkaVat)e.FoundObject).Nazwa;
                    }
                    else
                    {
                        var idTemp = WyborCurrent.IdStawkiVatSprzedazy.Value;
                        sloStawkaVat.BeginGet(idTemp, (o2, e2) =>
                        {
                            if (e2.Error != null)
                            {
                                // nic nie rób
                            }
                            else
                            {
                                WyborCurrent.StawkaVatSprzedazy = e2.Object.Nazwa;
                            }
                        });
                    }


                }
                #endregion
            };
        }
        /// <summary>
        /// Three options, keys 0 to 2. Unlike the price lookups, this method registers no
        /// OnApplyData handler.
        /// </summary>
        internal void InitLookupEcNazwa(AutoCompleteRepositoryItem lookupItem)
        {
            lookupItem.CustomValidationFirst = true;

            Common.MakeSelectFromStringsWithIds(lookupItem, new List<IdWithName>()
            {
                new IdWithName() { Key = 0, Value = lkEcNazwaNieKopiuj.Localize() },
                new IdWithName() { Key = 1, Value = lkEcNazwaOperatorKopiuj.Localize() },
                new IdWithName() { Key = 2, Value = lkEcNazwaOperatorKopiujJesliPusta.Localize() }
            }, true);
        }
        /// <summary>
        /// Key 0 reuses the lkEcNazwaNieKopiuj label. Keys 1 and 2 use the description texts. Like
        /// InitLookupEcNazwa, it registers no OnApplyData handler.
        /// </summary>
        internal void InitLookupEcOpis(AutoCompleteRepositoryItem lookupItem)
        {
            lookupItem.CustomValidationFirst = true;

            Common.MakeSelectFromStringsWithIds(lookupItem, new List<IdWithName>()
            {
                new IdWithName() { Key = 0, Value = lkEcNazwaNieKopiuj.Localize() },
                new IdWithName() { Key = 1, Value = lkEcOpisOperatorKopiuj.Localize() },
                new IdWithName() { Key = 2, Value = lkEcOpisOperatorKopiujJesliPusta.Localize() }
            }, true);
        }
        /// <summary>
        /// Chooses how the base price changes, keys 0 to 3, into CenaBazowaJakZmieniac. Any nonzero
        /// value makes LiczbaZaznaczonychPolDoZmiany add 1.
        /// </summary>
        internal void InitLookupJakZmianacCeneBazowa(AutoCompleteRepositoryItem lookupItem)
        {
            lookupItem.CustomValidationFirst = true;

            Common.MakeSelectFromStringsWithIds(lookupItem, new List<IdWithName>()
            {
                new IdWithName() { Key = 0, Value = lkZmianaCenyOperatorBezZmian.Localize() },
                new IdWithName() { Key = 1, Value = lkZmianaCenyOperatorKonkretnaWartosc.Localize() },
                new IdWithName() { Key = 2, Value = lkZmianaCenyOperatorZadanaWartosc.Localize() },
                new IdWithName() { Key = 3, Value = lkZmianaCenyOperatorZadanyProcent.Localize() },
            }, true);
            lookupItem.BusinessBindingOperator.OnApplyData += (o, e) =>
            {
                    // Unlike the other key lookups, an empty pick is not ignored. It sets
                    // CenaBazowaJakZmieniac to 0.
                    var jakZmianiac = (e.FoundObject as IdWithName);
                    var value = (GrupowaZmianaDanychTowaruWybor)_view.WyborCurrent;
                    if (value == null)
                        value.CenaBazowaJakZmieniac = 0;
                    else
                    {

                        // Example: picking the percent option gives Key 3, so
                        // CenaBazowaJakZmieniac becomes 3. Clearing the editor gives 0. If the
                        // Wybor raises PropertyChanged for this property, the BeginInit handler
                        // reacts, because the name contains "JakZmieniac".
                        int ktoryWiersz = 0;
                        if (jakZmianiac != null)
                            ktoryWiersz = jakZmianiac.Key;
                        value.CenaBazowaJakZmieniac = ktoryWiersz;
                        // The view recomputes the limits of the base price editor for the new
                        // mode.
                        _view.UstawMinMaxDlaCenyBazowej();
                    }
            };

        }
        /// <summary>
        /// Unit editor. IdJednostki is a non-nullable int, so the unboxing cast needs the found
        /// object to supply an int for "IdJednostki".
        /// </summary>
        internal void InitLookupJednostkaMiary(AutoCompleteRepositoryItem autoCompleteRepositoryItem)
        {
            JednostkaMiaryLookupConfiguration.MakeJednostkaMiaryConfiguration(autoCompleteRepositoryItem);
            autoCompleteRepositoryItem.BusinessBindingOperator.OnGetUid = (a, b) =>
            {
                return WyborCurrent.IdJednostki;
            };
            autoCompleteRepositoryItem.BusinessBindingOperator.OnApplyData += (o, e) =>
            {
                #region Func<object,object> typeEvaluator    
                if (e.FoundObject == null)
                {
                }
                else
                {
                    //Ustaw prawidłową linię
                    this.WyborCurrent.IdJednostki = (int)UnifiedValuesHelper.Get(e.FoundObject, "IdJednostki");
                    // A full sloJednostkaMiary gives its name at once. Otherwise the name is
                    // loaded by id, and a load error keeps the old NazwaJednostki.
                    if (e.FoundObject is sloJednostkaMiary)
                    {
                        this.WyborCurrent.NazwaJednostki = ((sloJednostkaMiary)e.FoundObject).Nazwa;
                    }
                    else
                    {
                        var idTemp = WyborCurrent.IdJednostki;
                        sloJednostkaMiary.BeginGet(idTemp, (o2, e2) =>
                        {
                            if (e2.Error != null)
                            {
                                // nic nie rób
                            }
                            else
                            {
                                WyborCurrent.NazwaJednostki = e2.Object.Nazwa;
                            }
                        });
                    }


                }
                #endregion
            };
        }
        /// <summary>
        /// Chooses how the parameter changes, keys 0 to 3, into ParametrJakZmieniac. A nonzero
        /// value adds 1 in LiczbaZaznaczonychPolDoZmiany. An empty pick returns and keeps the
        /// previous value.
        /// </summary>
        internal void InitLookupJakZmianacParametrJednostki(AutoCompleteRepositoryItem lookupItem)
        {
            lookupItem.CustomValidationFirst = true;

            Common.MakeSelectFromStringsWithIds(lookupItem, new List<IdWithName>()
            {
                new IdWithName() { Key = 0, Value = lkZmianaCenyOperatorBezZmian.Localize() },
                new IdWithName() { Key = 1, Value = lkZmianaCenyOperatorKonkretnaWartosc.Localize() },
                new IdWithName() { Key = 2, Value = lkZmianaCenyOperatorZadanaWartosc.Localize() },
                new IdWithName() { Key = 3, Value = lkZmianaCenyOperatorZadanyProcent.Localize() },
            }, true);
            lookupItem.BusinessBindingOperator.OnApplyData += (o, e) =>
            {
                    var value = (GrupowaZmianaDanychTowaruWybor)_view.WyborCurrent;
                    if (e.FoundObject == null) return;
                    value.ParametrJakZmieniac = (e.FoundObject as IdWithName).Key;
            };

        }
        /// <summary>
        /// Chooses which parameter to change, keys 1 to 5 for net weight, gross weight, height,
        /// width and depth. This choice alone does not count as a change; only ParametrJakZmieniac
        /// does.
        /// </summary>
        internal void InitLookupKtoryParametrZmianiac(AutoCompleteRepositoryItem lookupItem)
        {
            lookupItem.CustomValidationFirst = true;

            Common.MakeSelectFromStringsWithIds(lookupItem, new List<IdWithName>()
            {
                new IdWithName() { Key = 1, Value = lkWagaNetto.Localize() },
                new IdWithName() { Key = 2, Value = lkWagaBruto.Localize() },
                new IdWithName() { Key = 3, Value = lkWysokosc.Localize() },
                new IdWithName() { Key = 4, Value = lkSzerokosc.Localize() },
                new IdWithName() { Key = 5, Value = lkGlebokosc.Localize() }
            }, true);
            lookupItem.BusinessBindingOperator.OnApplyData += (o, e) =>
            {
                    var value = (GrupowaZmianaDanychTowaruWybor)_view.WyborCurrent;
                    if (e.FoundObject == null) return;
                    value.ParametrKtoryZmianiac = (e.FoundObject as IdWithName).Key;
            };

        }
        #endregion

        #region Async init
        /// <summary>
        /// Metoda służąca do asynchronicznego inicjalizowania kontroli.
        /// </summary>
        /// <param name="finished">Do tego delegata należy wstawić metodę, która należy wykonać, gdy kontrola będzie już zainicjalizowana.</param>
        public void BeginInit(EventHandler finished)
        {
            #region Fraza kodu pozwalajaca inicjowac DataSource

            // Creates the selection object that the rest of the presenter reads back through the
            // view. It gets its price and location rows only after both loads below have
            // completed.
            GrupowaZmianaDanychTowaruWybor wybor = new GrupowaZmianaDanychTowaruWybor();
            #region Pobranie cen
            // The location load starts inside the price types callback, so the two loads run one
            // after the other. finished is called only at the end of the inner callback.
            towTypCenys.BeginGet(delegate(object oc, DataPortalResult<towTypCenys> ec)
                                               {
                                                   #region Pobranie lokalizacji magazynów
                                                   magLokalizacjas.BeginGet(delegate(object om, DataPortalResult<magLokalizacjas> em)
                                                                                      {
                                                                                          // One price row per loaded price type.
                                                                                          BindingList<ZmianaCenySprzedazy> cenySprzedazy = new BindingList<ZmianaCenySprzedazy>();

                                                                                          foreach (var cena in ec.Object)
                                                                                          {
                                                                                              // Each row starts with CoZmienic 1, which is netto
                                                                                              // in the CoZmienic lookup and matches the
                                                                                              // BruttoNetto text. JakZmienic 0 means no change, so
                                                                                              // new rows add nothing to the count of changes.
                                                                                              ZmianaCenySprzedazy zcs = new ZmianaCenySprzedazy() { NazwaCeny = cena.Nazwa, IdTypuCeny = cena.IdTypuCeny, 
                                                                                                  BruttoNetto = lkCenaNetto.Localize(),
                                                                                                  CoZmienic = 1,
                                                                                                  Operator = lkZmianaCenyOperatorBezZmian.Localize(),
                                                                                                  JakZmienic = 0
                                                                                              };
                                                                                              cenySprzedazy.Add(zcs);
                                                                                          }

                                                                                          {//Pobranie magazynów
                                                                                              BindingList<ZmianaWidocznosciMagazynu> magazyny = new BindingList<ZmianaWidocznosciMagazynu>();
                                                                                              foreach (var magazyn in em.Object)
                                                                                              {
                                                                                                  // Each location starts unchecked and not visible.
                                                                                                  // Until the user checks one, locations add nothing
                                                                                                  // to the count.
                                                                                                  ZmianaWidocznosciMagazynu zwm = new ZmianaWidocznosciMagazynu()
                                                                                                      {
                                                                                                          CzyZaznaczony = false,
                                                                                                          CzyWidoczny = false,
                                                                                                          NazwaMagazynu = magazyn.Nazwa,
                                                                                                          SymbolMagazynu = magazyn.Symbol,
                                                                                                          IdMagazynu = magazyn.IdLokalizacji
                                                                                                      };
                                                                                                  magazyny.Add(zwm);
                                                                                              }
                                                                                              #region Ustawienie wybor

                                                                                              
                                                                                                wybor.CenySprzedazy = cenySprzedazy;
                                                                                                wybor.Magazyny = magazyny;

                                                                                                // The selection is bound before the handlers below
                                                                                                // are attached, so setting the data source does not
                                                                                                // trigger UstawStatusKomend through them.
                                                                                                _view.BindingSource.DataSource = wybor;

                                                                                              #endregion

                                                                                              wybor.PropertyChanged += new PropertyChangedEventHandler(
                                                                                                  (o2, e2) =>
                                                                                                  {
                                                                                                      // Same 9-character prefix test as in
                                                                                                      // LiczbaZaznaczonychPolDoZmiany. Any CzyZmiana… flag
                                                                                                      // change re-evaluates the command status.
                                                                                                      if (e2.PropertyName.Substring(0,Math.Min(9,e2.PropertyName.Length)) == "CzyZmiana")
                                                                                                      UstawStatusKomend();
                                                                                                      // Catches both CenaBazowaJakZmieniac and
                                                                                                      // ParametrJakZmieniac. Price rows use JakZmienic on
                                                                                                      // ZmianaCenySprzedazy, so they are covered by the
                                                                                                      // ListChanged handler instead.
                                                                                                      if (e2.PropertyName.Contains("JakZmieniac"))
                                                                                                          UstawStatusKomend();
                                                                                                  });

                                                                                              // Any change reported by the price rows list
                                                                                              // re-evaluates the command status.
                                                                                              wybor.CenySprzedazy.ListChanged += new ListChangedEventHandler(
                                                                                                  (o3, e3) =>
                                                                                                  {
                                                                                                      UstawStatusKomend();

                                                                                                  });
                                                                                              // The same applies to the locations list, where
                                                                                              // checking a location can change the count.
                                                                                              wybor.Magazyny.ListChanged += new ListChangedEventHandler(
                                                                                                  (o3, e3) =>
                                                                                                  {
                                                                                                      UstawStatusKomend();

                                                                                                  });

                                                                                              // Sets the starting status once, after all handlers
                                                                                              // are in place. With untouched rows, only the
                                                                                              // Wybor's own CzyZmiana flags and its two
                                                                                              // JakZmieniac values can make the count nonzero.
                                                                                              UstawStatusKomend();
                                                                                              // Tells the host that initialization is done, only
                                                                                              // after both loads, the binding and the handler
                                                                                              // hookup have completed.
                                                                                              finished(null, EventArgs.Empty);
                                                                                          }
                                                                                      });
                                                   #endregion

                })
                ;
            #endregion

            #endregion

        }
        #endregion
    }
}
