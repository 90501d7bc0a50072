/*
 * Drives the status-management view. BeginInit reads a table name from the scope, loads
 * ZarzadzanieStatusami for it asynchronously and binds the result to the view. The delete, move-up
 * and move-down commands act on the current status. Moving swaps IndexSortowania with the
 * neighbouring status, found through a dictionary keyed by that index. UstawCommandPozycji then
 * shows or hides the commands for the current item. InitLookupRola and CurrentChanged handle the
 * code lookup and whether the role can be edited.
 */
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Sta.BO;
using SELTENIX.ERP.Sta.Interfaces;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace SELTENIX.ERP.Sta.Winforms.Views {
    class ZarzadzajStatusamiPresenter : IPresenter, IBreakPlaceContainer, IAsyncInit, ICurrentChangedSubscriber {

        #region Private fields

        ZarzadzajStatusamiControl _view;

        #endregion

        #region Lifecycle management

        public ZarzadzajStatusamiPresenter(IView view) {
            // The cast throws InvalidCastException if the view is any other control type.
            _view = (ZarzadzajStatusamiControl)view;
        }
        public IView View { get { return _view; } set { _view = (ZarzadzajStatusamiControl)value; } }

        #endregion

        #region IPresenter

        public ViewScope Scope { get; set; }
        public void Created() {
        }
        public void BeforeShow() {
        }
        public void AfterShow() {
        }
        public void Dispose() {
        }
        public void BreakPlace() {
        }
        /// <summary>
        /// With no NazwaTabeli element, init finishes at once and nothing is bound. Otherwise
        /// finished is called only once the asynchronous load returns, on both success and error.
        /// </summary>
        public void BeginInit(EventHandler finished) {
            if (!Scope.Elements.ContainsKey("NazwaTabeli")) {
                finished(this, EventArgs.Empty);
                return;
            }
            var nazwa = (string)Scope.Elements["NazwaTabeli"];
            ZarzadzanieStatusami.BeginGet(
                new ZarzadzanieStatusami.NazwaTabelaCriteria(nazwa),
                delegate(object o, Csla.DataPortalResult<ZarzadzanieStatusami> e) {
                    // Binds the loaded object only when no error was reported. On error the
                    // previous DataSource stays in place.
                    if (!e.WhenErrorThenShow())
                        _view.BindingSource.DataSource = e.Object;
                    finished(this, EventArgs.Empty);
                });
        }
        #endregion        

        [SELTENIX.Core.Interfaces.GinaCommand(RootKey = "")]
        public void cmdUsunStatus(CommandExecutionContext cec) {
            _view.UsunCurrent();
            cec.Finished();
        }

        [SELTENIX.Core.Interfaces.GinaCommand(RootKey = "")]
        public void cmdPrzeniesNaGore(CommandExecutionContext cec) {
            var poz = _view.GetCurrent();
            // Ends the command with no change when there is no current item or its index is 0.
            if (poz == null || poz.IndexSortowania.Value == 0) { cec.Finished(); return; }
            
            var list = SortedDictionary();

            var index = poz.IndexSortowania.Value;
            // Swaps positions with the item above. For example, at index 3 the item keyed 2 gets 3
            // and the current item gets 2. If no item has the key index - 1, the dictionary
            // indexer throws KeyNotFoundException.
            list[index - 1].IndexSortowania = index;
            poz.IndexSortowania = index - 1;

            // Refreshes command availability, since the item may now be first or last.
            UstawCommandPozycji(poz);
            cec.Finished();
        }

        [SELTENIX.Core.Interfaces.GinaCommand(RootKey = "")]
        public void cmdPrzeniesWDol(CommandExecutionContext cec) {
            var poz = _view.GetCurrent();
            // Uses the same guard as moving up, so index 0 also ends the command here.
            if (poz == null || poz.IndexSortowania.Value == 0) { cec.Finished(); return; }
            
            var list = SortedDictionary();

            var index = poz.IndexSortowania.Value;
            // For example, at index 3 the item keyed 4 becomes 3 and the current item becomes 4.
            list[index + 1].IndexSortowania = index;
            poz.IndexSortowania = index + 1;

            UstawCommandPozycji(poz);            
            cec.Finished();
        }

        /// <summary>
        /// Maps each status's sort index to the status itself, built from the bound collection. Two
        /// statuses with the same index make Add throw ArgumentException.
        /// </summary>
        SortedDictionary<decimal, staStatus> SortedDictionary() {
            var res = new SortedDictionary<decimal, staStatus>();
            var pozcje = ((ZarzadzanieStatusami)_view.BindingSource.DataSource).staStatuss;
            foreach (var item in pozcje) {
                res.Add(item.IndexSortowania.Value, item);  
            }
            return res;
        }

        #region Pomocnicze

        /// <summary>
        /// The Key of each of these localization keys is the reason passed to SetStatus, so each
        /// condition sets its own status on a command.
        /// </summary>
        public static LocalizationKey lkStatusSystemowy = new LocalizationKey("SELTENIX.ERP.Sta") { PurposeEnum = LocalizationPurposeEnum.Msg, Key = "StatusSystemowy", PL = "Status systemowy" };
        public static LocalizationKey lkJestPierwszy = new LocalizationKey("SELTENIX.ERP.Sta") { PurposeEnum = LocalizationPurposeEnum.Msg, Key = "JestPierwszy", PL = "Jest pierwszy" };
        public static LocalizationKey lkJestOstatni = new LocalizationKey("SELTENIX.ERP.Sta") { PurposeEnum = LocalizationPurposeEnum.Msg, Key = "JestOstatni", PL = "Jest ostatni" };
        public static LocalizationKey lkBrakStatusow = new LocalizationKey("SELTENIX.ERP.Sta") { PurposeEnum = LocalizationPurposeEnum.Msg, Key = "BrakStatusow", PL = "Brak statusów" };

        /// <summary>
        /// With no current item, all three commands become Readonly. Otherwise they start as
        /// Avaible under the lkBrakStatusow reason, and each rule then sets its own reason. First
        /// is index 1 and last equals the collection count, so with 5 statuses, index 5 hides
        /// move-down.
        /// </summary>
        internal void UstawCommandPozycji(staStatus poz) {
            if (poz != null) {
                UstawStatusPozycji(SELTENIX.Core.Interfaces.GinaCommandStatus.Avaible);

                // System statuses cannot be deleted, so the delete command is hidden for them.
                if (poz.CzySystemowy) {
                    Scope.Commands[cmdUsunStatus].SetStatus(lkStatusSystemowy.Key, SELTENIX.Core.Interfaces.GinaCommandStatus.Hidden);
                } else {
                    Scope.Commands[cmdUsunStatus].SetStatus(lkStatusSystemowy.Key, SELTENIX.Core.Interfaces.GinaCommandStatus.Avaible);
                }


                if (poz.IndexSortowania.Value == 1) Scope.Commands[cmdPrzeniesNaGore].SetStatus(lkJestPierwszy.Key, SELTENIX.Core.Interfaces.GinaCommandStatus.Hidden);
                else Scope.Commands[cmdPrzeniesNaGore].SetStatus(lkJestPierwszy.Key, SELTENIX.Core.Interfaces.GinaCommandStatus.Avaible);

                if (poz.IndexSortowania.Value == ((ZarzadzanieStatusami)_view.BindingSource.DataSource).staStatuss.Count) Scope.Commands[cmdPrzeniesWDol].SetStatus(lkJestOstatni.Key, SELTENIX.Core.Interfaces.GinaCommandStatus.Hidden);
                else Scope.Commands[cmdPrzeniesWDol].SetStatus(lkJestOstatni.Key, SELTENIX.Core.Interfaces.GinaCommandStatus.Avaible);
            } else {
                UstawStatusPozycji(SELTENIX.Core.Interfaces.GinaCommandStatus.Readonly);
            }
        }

        /// <summary>
        /// Sets the same status on all three commands under the single lkBrakStatusow reason.
        /// </summary>
        private void UstawStatusPozycji(SELTENIX.Core.Interfaces.GinaCommandStatus status) {
            Scope.Commands[cmdUsunStatus].SetStatus(lkBrakStatusow.Key, status);
            Scope.Commands[cmdPrzeniesNaGore].SetStatus(lkBrakStatusow.Key, status);
            Scope.Commands[cmdPrzeniesWDol].SetStatus(lkBrakStatusow.Key, status);
        }

        /// <summary>
        /// Offers an empty key plus codes 1 to 4, each shown with its localized name. Choosing one
        /// writes its key to KodStatusu, and finding nothing writes an empty string. Either way
        /// Rola is set to "Nowa".
        /// </summary>
        internal void InitLookupRola(Core.Controls.AutoComplete.AutoCompleteRepositoryItem acri) {
            SELTENIX.Core.Controls.AutoComplete.LookupConfigurator.MakeSelectFromSymbolsWithNames(acri, new List<SELTENIX.Core.Interfaces.SymbolWithName>() { 
                new SELTENIX.Core.Interfaces.SymbolWithName() { Key = "", Value = staStatus.lkNieSprecyzowana.Localize() },
                new SELTENIX.Core.Interfaces.SymbolWithName() { Key = "1", Value = staStatus.lkNieZrealizowane.Localize() },
                new SELTENIX.Core.Interfaces.SymbolWithName() { Key = "2", Value = staStatus.lkCzesciowoZrealizowane.Localize() },
                new SELTENIX.Core.Interfaces.SymbolWithName() { Key = "3", Value = staStatus.lkZrealizowane.Localize() },
                new SELTENIX.Core.Interfaces.SymbolWithName() { Key = "4", Value = staStatus.lkAnulowane.Localize() },
            });
            acri.BusinessBindingOperator.OnApplyData += delegate(object o, SELTENIX.Core.Controls.AutoComplete.ApplyDataArgs e) {
                if (e.FoundObject == null) { _view.Statusy.Current.KodStatusu = ""; }
                else {
                    var poz = e.FoundObject as SELTENIX.Core.Interfaces.SymbolWithName;
                    _view.Statusy.Current.KodStatusu = poz.Key;
                }
                _view.Statusy.Current.Rola = "Nowa";
            };
        }
        #endregion

        #region ICurrentChangedSubscriber Members

        /// <summary>
        /// firstTime is not used. If the current object is not a ZarzadzanieStatusami, the role
        /// field's accessibility is left as it was.
        /// </summary>
        public void CurrentChanged(bool firstTime) {
            var s = Scope.DataSet.Current as ZarzadzanieStatusami;
            if (s != null) {
                // włączamy ustawianie roli tylko dla tabel rozszerzających Zamówienia
                _view.SetRolaAccessible(s.IdTabeli == 6);
            }
        }

        #endregion
    }
}
