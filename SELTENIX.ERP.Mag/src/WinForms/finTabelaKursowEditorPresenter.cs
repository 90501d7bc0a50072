/*
 * Drives the rate-table editor. On the first current change it initialises the business
 * controller, and it wires the bank lookup so the chosen bank's id and name are copied onto the
 * current table. It also provides two commands over the currency rows. cmdWstawWaluty opens a
 * modal multi-select of non-base currencies and adds a row for each currency not already in the
 * table; cmdUsun removes the focused row. walutyDic is built on the first insert from the existing
 * rows and holds the currency ids already present, so duplicates are skipped.
 */
using System;
using System.Collections.Generic;
using SELTENIX.Core.Client.Business;
using SELTENIX.Core.Client.Business.Interfaces;
using SELTENIX.Core.Client.Business.Scopes;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Client.UiTargets;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Mag.BO;
using SELTENIX.ERP.Mag.Client.Lookups;
using LookupBankConfiguration = SELTENIX.ERP.Mag.Client.Lookups.sloBankLookupConfiguration;

namespace SELTENIX.ERP.Mag.WinForms
{
    internal class finTabelaKursowEditorPresenter : IPresenter, IDisposable, ISubScopesProvider, ICurrentChangedSubscriber, IBreakPlaceContainer
    {
        private finTabelaKursowEditorControl _view;

        public finTabelaKursowEditorPresenter(IView view)
        {
            // Throws InvalidCastException unless view is a finTabelaKursowEditorControl, because
            // the commands need its Pozycje.
            _view = (finTabelaKursowEditorControl) view;
        }

        #region Implemented interfaces

        public IView View
        {
            get { return _view; }
            set { _view = (finTabelaKursowEditorControl) value; }
        }

        private ViewScope _scope;

        public ViewScope Scope
        {
            get { return _scope; }
            set { _scope = value; }
        }

        #endregion

        public void Created()
        {
        }

        public void BeforeShow()
        {
        }

        public void AfterShow()
        {
        }

        private finTabelaKursow finTabelaKursow
        {
            get { return (finTabelaKursow) Scope.DataSet.Current; }
        }

        #region IDisposable Members

        public void Dispose()
        {
        }

        #endregion

        #region ISubScopesProvider Members

        public List<ViewScope> GetSubScopes()
        {
            return null;
        }

        #endregion

        #region ICurrentChangedSubscriber Members

        public void CurrentChanged(bool firstTime)
        {
            if (firstTime)
            {
                // Scope is assumed to be a SingleBusinessViewScope; otherwise scope.ScopedType
                // throws NullReferenceException. When no controller is registered, initialisation
                // is skipped.
                SingleBusinessViewScope scope = Scope as SingleBusinessViewScope;
                IBusinessController controller =
                    Client.Cops.Business.Controllers[scope.ScopedType];
                if (controller != null)
                    controller.Init(scope);
            }
        }

        private finTabelaKursow TabelaKursowCurrent { get { return Scope.DataSet.Current as finTabelaKursow; } }

        internal void InitLookupBankRepositoryItem(SELTENIX.Core.Controls.AutoComplete.AutoCompleteRepositoryItem bankRepositoryItems)
        {
            LookupBankConfiguration.MakeStandardConfigurationById2(bankRepositoryItems);
            bankRepositoryItems.BusinessBindingOperator.OnApplyData += (ed, e) =>
                {
                    // A lookup with no match leaves the table's bank unchanged.
                    if (e.FoundObject == null) return;
                    TabelaKursowCurrent.IdBanku = (long)e.FoundObject.GetPropertyValue("IdBanku");
                    TabelaKursowCurrent.Nazwa = (string)e.FoundObject.GetPropertyValue("Nazwa");
                };
        }

        #endregion

        Dictionary<int, int> walutyDic;

        [GinaCommand(RootKey = "Pozycje", IsDsCurrent = true)]
        public void cmdUsun(CommandExecutionContext cec)
        {
            if (_view.Pozycje.Current != null)
            {
                // walutyDic stays null until the first insert. Once it exists, the removed
                // currency's id is dropped so that currency can be added again later.
                if (walutyDic != null && walutyDic.ContainsKey(_view.Pozycje.Current.IdWaluty))
                    walutyDic.Remove(_view.Pozycje.Current.IdWaluty);

                TabelaKursowCurrent.finKursWaluts.Remove(_view.Pozycje.Current);
                cec.Finished();
            }
            else
                cec.Finished();
        }

        [GinaCommand(RootKey = "Pozycje")]
        public void cmdWstawWaluty(CommandExecutionContext cec)
        {
            // Built once per presenter from the rows present now. After that, removals and
            // additions keep it in step instead of rebuilding it.
            if (walutyDic == null)
            {
                walutyDic = new Dictionary<int, int>();
                foreach (var waluta in TabelaKursowCurrent.finKursWaluts)
                {
                    walutyDic.Add(waluta.IdWaluty, waluta.IdWaluty);
                }
            }

            var selectscope = new SelectScope(Scope) { ScopedType = typeof(SELTENIX.ERP.Mag.BO.finWaluta) };
            selectscope.DataContext["EqualsParam"] = new SimpleQueryAndContextItem {Where = "CzyWalutaBazowa = 0"};
            selectscope.SelectMode = SelectModeEnum.SelectManyClose;
            selectscope.UiTarget = ModalTarget.Main;
            // After the Select command completes, each object in focus is passed to DodajWalute.
            selectscope.AddCommandHandler(
                ExecutionStage.StageDone,
                "Select",
                (o, e) =>
                {
                    int i = 0;
                    foreach (var wybrana in selectscope.DataSet.ObjectsInFocus.Objects)
                    {
                        i++;
                        PropertyAccessor accessor = wybrana.GetPropertyValueAccessor();
                        DodajWalute(accessor);
                    }
                });
            // The command is finished through the async handler when the selection scope ends, not
            // when this method returns.
            selectscope.BeginRun(cec.FinishedAsyncHandler);
        }

        private void DodajWalute(PropertyAccessor accessor)
        {
            // For example, if the table holds currency ids 1 and 3 and the user selects 3 and 5,
            // only 5 gets a new row.
            int idWalutry = (int)accessor["IdWaluty"];
            if (!walutyDic.ContainsKey(idWalutry))
            {
                SELTENIX.ERP.Mag.BO.finKursWalut nowaPozycja = TabelaKursowCurrent.finKursWaluts.AddNew();
                // The row takes the table's bank id and date as they are at insert time; later
                // header edits are not copied onto it here.
                nowaPozycja.IdBanku = TabelaKursowCurrent.IdBanku;
                nowaPozycja.Data = TabelaKursowCurrent.Data;
                nowaPozycja.IdWaluty = idWalutry;
                nowaPozycja.SymbolWaluty = (string)accessor["Symbol"];
                nowaPozycja.Przelicznik = (decimal)accessor["Przelicznik"];
                nowaPozycja.MarkClean();
                nowaPozycja.KursSredni=0;
                walutyDic.Add(idWalutry, idWalutry);
            }
        }


        public void BreakPlace()
        {
        }

    }
}
