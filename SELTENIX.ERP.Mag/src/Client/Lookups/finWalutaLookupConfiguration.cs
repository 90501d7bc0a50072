/*
 * Builds currency (finWaluta) autocomplete editors that search and display the Symbol column.
 * There are three setups on the standard query: a full editor with add-new and browse actions, and
 * a link-style variant. Two more setups use a query that leaves out the base currency. In that
 * variant the browse action is WybierzWaluteBezBazowej. It opens a modal selection filtered to
 * CzyWalutaBazowa=0 and pushes the chosen row back into the editor after deferred UI steps.
 */
using System;
using SELTENIX.Core.Controls.AutoComplete;
using ExtraActions = SELTENIX.Core.Controls.AutoComplete.ExtraActions;
using SELTENIX.ERP.Mag.BO;
using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Client.Business.Scopes;
using SELTENIX.Core.Client.UiTargets;

namespace SELTENIX.ERP.Mag.Client.Lookups
{
    public static class finWalutaLookupConfiguration
    {
        public static StandardOperators MakeStaticFreeQuery(AutoCompleteRepositoryItem repositoryItem)
        {
            // Symbol is both the only result column and the text column.
            return Common.MakeStaticFreeQuery(repositoryItem, typeof(finWaluta), new finWalutaFullTextQuery(), new string[] { "Symbol" }, "Symbol");
        }
        public static void MakeStandardConfiguration(AutoCompleteRepositoryItem repositoryItem)
        {
            var operators = MakeStaticFreeQuery(repositoryItem);
            
            Common.ApplyConfigurations(repositoryItem, "Small");
            repositoryItem.MakeActionButtons(ExtraActionButtons.NewButton | ExtraActionButtons.SelectedEditor);

            repositoryItem.ExtraActionsOperator.Add(new ExtraActions.AddNew()
            {
                OnPrepareObject = (ob, str) => (ob as finWaluta).Nazwa = str
            });

            repositoryItem.ExtraActionsOperator.Add(new ExtraActions.SelectInBrowser()
            {
                OnGetLookupText = o => (string)o.GetPropertyValueAccessor()["Symbol"]
            });

            repositoryItem.EmptyResultsOperator = new EmptyResultsViewOperator();

            operators.ResultsViewOperator.ShowHeader = false;

            operators.ResultsViewOperator.PopupSize = new System.Drawing.Size(500, 0);
        }

        public static void MakeStandardLinkConfiguration(AutoCompleteRepositoryItem repositoryItem)
        {
            var operators = MakeStaticFreeQuery(repositoryItem);
            Common.ApplyConfigurations(repositoryItem, "Small");

            operators.ResultsViewOperator.ShowHeader = false;
            // The link configuration adds no actions, popup size or empty-results view, only the
            // link behaviour.
            repositoryItem.ActLikePopupLink = true;
        }

        public static StandardOperators WalutyBezBazowejFreeQuery(AutoCompleteRepositoryItem repositoryItem)
        {
            return Common.MakeStaticFreeQuery(repositoryItem, typeof(finWaluta), new finWalutaBezBazowejFullTextQuery(), new string[] { "Symbol" }, "Symbol");
        }

        public static void WalutyBezBazowejConfiguration(AutoCompleteRepositoryItem repositoryItem, Func<long?> getId)
        {
            var operators = WalutyBezBazowejFreeQuery(repositoryItem);
            Common.ApplyConfigurations(repositoryItem, "Small");
            repositoryItem.MakeActionButtons(ExtraActionButtons.NewButton | ExtraActionButtons.SelectedEditor);

            repositoryItem.ExtraActionsOperator.Add(new ExtraActions.AddNew()
            {
                OnPrepareObject = (ob, str) =>
                {
                    (ob as finWaluta).Nazwa = str;
                    (ob as finWaluta).CzyWalutaBazowa = false;
                }
            });

            // getId is stored on the action and read only when the browser opens, so it yields the
            // current id at that moment.
            repositoryItem.ExtraActionsOperator.Add(new WybierzWaluteBezBazowej(){GetId=getId});

            repositoryItem.EmptyResultsOperator = new EmptyResultsViewOperator();

            operators.ResultsViewOperator.ShowHeader = false;

            operators.ResultsViewOperator.PopupSize = new System.Drawing.Size(500, 0);
        }

        public class WybierzWaluteBezBazowej : ExtraActions.SelectInBrowser
        {
            public Func<long?> GetId;
            public override void Execute()
            {
                // The processing indicator added here is removed in the BeginRun callback below,
                // once the scope has started.
                ProcessingController.Global.AddProcessing();
                Editor.HideAll();

                var type = typeof(finWaluta);

                SelectScope selectScope = new SelectScope(ParentScope);
                selectScope.SelectMode = SelectModeEnum.ScopeTargetOnly;

                if (GetId != null)
                {
                    var id = GetId();
                    // Preselects the row only when getId returns a value; with null the browser
                    // opens with no preselection.
                    if (id.HasValue) selectScope.UidToSelect = id;
                }
                
                selectScope.UiTarget = ModalTarget.Main;
                selectScope.ScopedType = type;
                // This filter limits the browser to non-base currencies, matching
                // finWalutaBezBazowejFullTextQuery.
                selectScope.DataContext["EqualsParam"] = new SimpleQueryAndContextItem() { Where = "CzyWalutaBazowa=0" };

                selectScope.AddCommandHandler(ExecutionStage.AfterExecution, "Select", (o, e) =>
                {
                    // Two nested zero-delay deferrals make focus return to the editor first. The
                    // selected object is accepted only on a later pass.
                    Sync.SynchronizeDelayed(0, () =>
                    {
                        Editor.Focus();

                        Sync.SynchronizeDelayed(0,() =>
                        {
                            // A DataRowView current item is unwrapped to its DataRow; any other
                            // current object is passed through as it is.
                            var sel = selectScope.DataSet.Current is System.Data.DataRowView ?
                    (selectScope.DataSet.Current as System.Data.DataRowView).Row : selectScope.DataSet.Current;


                            // The text comes from DataSet.Current rather than from sel, so it is
                            // read from the view item even when sel is the unwrapped row.
                            Editor.AcceptObjectWithText(sel, (string)selectScope.DataSet.Current.GetPropertyValue("Symbol"));
                        });
                    });
                });

                // Callers can adjust the scope after the defaults above are set and before it
                // runs.
                if (CustomizeScope != null)
                    CustomizeScope(selectScope);

                selectScope.BeginRun((o, e) =>
                {
                    ProcessingController.Global.RemoveProcessing();
                    e.Process();
                });
            }
        }
    }
}
