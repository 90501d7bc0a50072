/*
 * Sets up autocomplete editors that look up sloBank records. Each of the four static entry points
 * builds a query through Common.MakeStaticFreeQuery and applies the "Small" layout. Each also adds
 * an AddNew action that copies the typed text into Nazwa, then sets popup buttons, a hidden header
 * and a 500-wide popup. The variants differ in the query class, whether entries are located by
 * uid, and whether typed text is accepted. The nested WybierzBank action opens a modal bank
 * browser with a locked CentralaKursowWalut filter and writes the chosen row back into the same
 * editor.
 */
using System;
using System.Windows.Forms;
using SELTENIX.Core.Client.Business.Scopes;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Controls.AutoComplete;
using SELTENIX.Core.Controls.AutoComplete.ExtraActions;
using SELTENIX.ERP.Mag.BO;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Mag.Client.Lookups
{
    static class sloBankLookupConfiguration
    {
        public static StandardOperators MakeStaticFreeQuery(AutoCompleteRepositoryItem bankRepositoryItems)
        {
            // Searches with BankQuery and shows and matches only the Nazwa column. The returned
            // operators let callers adjust the results view afterwards.
            return Common.MakeStaticFreeQuery(bankRepositoryItems, typeof(sloBank), new BankQuery(), new string[] { "Nazwa" }, "Nazwa");
        }

        public static void MakeStandardConfiguration(AutoCompleteRepositoryItem bankRepositoryItems)
        {
            // The operators are kept because the last two steps need ResultsViewOperator to hide
            // the header and size the popup.
            StandardOperators makeQuery = MakeStaticFreeQuery(bankRepositoryItems);

            // obszar ekranu do wyświetlania opisow
            Common.ApplyConfigurations(bankRepositoryItems, "Small");

            // akcje dodatkowe
            bankRepositoryItems.ExtraActionsOperator.Add(new AddNew() 
            { 
                OnPrepareObject = (ob, str) =>
                {
                    ((sloBank)ob).Nazwa = str;
                }
            });
            
            bankRepositoryItems.MakeActionButtons(ExtraActionButtons.EditorEmptyOpen);

            // zaakceptowanie wpisanego tekstu
            bankRepositoryItems.AcceptLookupText = true;

            // szerokość popupu
            makeQuery.ResultsViewOperator.ShowHeader = false;
            // Only the width is chosen; the height is passed as 0.
            makeQuery.ResultsViewOperator.PopupSize = new System.Drawing.Size(500, 0);
        }

        public static void MakeStandardConfigurationById(AutoCompleteRepositoryItem bankRepositoryItems)
        {
            // Unlike MakeStandardConfiguration, this uses BankCentralneQuery and adds
            // NrRozliczeniowy as a result column, while the editor text still comes from Nazwa.
            StandardOperators makeQuery = Common.MakeStaticFreeQuery(bankRepositoryItems, typeof(sloBank), new BankCentralneQuery(), new string[] { "Nazwa", "NrRozliczeniowy" }, "Nazwa");

            // obszar ekranu do wyświetlania opisow
            Common.ApplyConfigurations(bankRepositoryItems, "Small");


            // Entries are located through sloBankByUidQuery. MakeStandardConfigurationById2 builds
            // the same query but sets no locate engine.
            makeQuery.QueryOperator.LocateEntryStringEngine = LookupConfigurator.MakeLocateEngine(typeof(SELTENIX.ERP.Mag.BO.sloBank), StandardQuerySettings.sloBankByUidQuery);

            // akcje dodatkowe
            bankRepositoryItems.ExtraActionsOperator.Add(new AddNew()
            {
                OnPrepareObject = (ob, str) =>
                {
                    ((sloBank)ob).Nazwa = str;
                }
            });

            bankRepositoryItems.MakeActionButtons(ExtraActionButtons.EditorEmptyOpen);

            // zaakceptowanie wpisanego tekstu
            bankRepositoryItems.AcceptLookupText = true;

            // szerokość popupu
            makeQuery.ResultsViewOperator.ShowHeader = false;
            makeQuery.ResultsViewOperator.PopupSize = new System.Drawing.Size(500, 0);
        }

        /// <summary>
        /// Same query as MakeStandardConfigurationById, but without the locate engine. A bank
        /// created from typed text also gets CzyCentralaDoKursow set to true, and a WybierzBank
        /// browse action is added.
        /// </summary>
        public static void MakeStandardConfigurationById2(AutoCompleteRepositoryItem bankRepositoryItems)
        {
            StandardOperators makeQuery = Common.MakeStaticFreeQuery(bankRepositoryItems, typeof(sloBank), new BankCentralneQuery(), new string[] { "Nazwa", "NrRozliczeniowy" }, "Nazwa");

            // obszar ekranu do wyświetlania opisow
            Common.ApplyConfigurations(bankRepositoryItems, "Small");

            // akcje dodatkowe
            bankRepositoryItems.ExtraActionsOperator.Add(new AddNew()
            {
                OnPrepareObject = (ob, str) =>
                {
                    ((sloBank)ob).Nazwa = str;
                    ((sloBank)ob).CzyCentralaDoKursow = true;
                }
            });


            // akcje dodatkowe
            bankRepositoryItems.ExtraActionsOperator.Add(new WybierzBank());
            bankRepositoryItems.MakeActionButtons(ExtraActionButtons.EditorEmptyOpen);

            // zaakceptowanie wpisanego tekstu
            bankRepositoryItems.AcceptLookupText = true;

            // szerokość popupu
            makeQuery.ResultsViewOperator.ShowHeader = false;
            makeQuery.ResultsViewOperator.PopupSize = new System.Drawing.Size(500, 0);
        }

        /// <summary>
        /// Extra action that shows the bank list in a modal browser and puts the picked bank into
        /// the editor.
        /// </summary>
        public class WybierzBank : SelectInBrowser
        {
            /// <summary>
            /// Optional callback giving a uid to preselect. When it is unset, or it returns null,
            /// UidToSelect is left untouched.
            /// </summary>
            public Func<long?> GetId;

            public override void Execute()
            {
                // The busy indicator stays on until the BeginRun callback removes it, after the
                // scope has run.
                ProcessingController.Global.AddProcessing();
                Editor.HideAll();

                Type type = typeof(sloBank);

                var selectScope = new SelectScope(ParentScope);
                selectScope.SelectMode = SelectModeEnum.LoadAllUncancelled;

                if (GetId != null)
                {
                    var id = GetId();

                    if (id != null)
                        selectScope.UidToSelect = id;
                }

                selectScope.UiTarget = Core.Client.UiTargets.ModalTarget.Main;
                selectScope.ScopedType = type;

                // Before the first fetch, the CentralaKursowWalut parameter is pinned to 1 with
                // its display text, marked as used and locked against user changes. If the
                // presenter has no such parameter, nothing is set, but the params view is still
                // refreshed.
                selectScope.AddHandler("BeforeFirstFetch", delegate
                {
                    var ob = selectScope.Presenter as IParamsUser;
                    var op = ob.GetParamOperator("CentralaKursowWalut");

                    if (op != null)
                    {
                        op.Value = 1;
                        op.ValueString = Cops.Localization.LocalizeString("DataValueDisplayName", "TylkoCentrale");
                        op.UseValue = true;
                        op.DisableUserModify = true;
                    }

                    ob.RefreshParamsView();
                   
                });

                // After a successful Select, focus first returns to the editor. One further
                // deferred step later, deff writes the choice, so accepting the object always
                // follows the focus change.
                selectScope.AddCommandHandler(ExecutionStage.Success, "Select", delegate
                {
                    Sync.SynchronizeDelayed(0, delegate
                    {
                        Editor.Focus();
                        Sync.SynchronizeDelayed(0, () => deff(selectScope));
                    });
                });

                // The caller's hook runs after all built-in handlers are attached and before the
                // scope starts, so it can still change any of these settings.
                if (CustomizeScope != null)
                    CustomizeScope(selectScope);

                // Clears the busy indicator added at the start, then lets the async result be
                // processed.
                selectScope.BeginRun(delegate(object o, AsyncArgs e)
                {
                    ProcessingController.Global.RemoveProcessing();
                    e.Process();
                });
            }

            /// <summary>
            /// A DataRowView is unwrapped to its DataRow, and any other current item is passed as
            /// is. The display text always comes from the Nazwa property of the current item, not
            /// from the unwrapped row.
            /// </summary>
            private void deff(SelectScope selectScope)
            {
                object info;

                if (selectScope.DataSet.Current is System.Data.DataRowView)
                {
                    info = ((System.Data.DataRowView)selectScope.DataSet.Current).Row;
                }
                else
                    info = selectScope.DataSet.Current;

                Editor.AcceptObjectWithText(info, (string)selectScope.DataSet.Current.GetPropertyValue("Nazwa"));
            }
        }

        /// <summary>
        /// Uses the same query and uid locate engine as MakeStandardConfigurationById. It also
        /// calls MakeActionButtons a second time with ExecQueryButton and false, and leaves
        /// AcceptLookupText unset.
        /// </summary>
        public static void MakeConfigurationTylkoCentrale(AutoCompleteRepositoryItem bankRepositoryItems)
        {
            StandardOperators makeQuery = Common.MakeStaticFreeQuery(bankRepositoryItems, typeof(sloBank),
                new BankCentralneQuery(), new string[] { "Nazwa", "NrRozliczeniowy" }, "Nazwa");
            
            // obszar ekranu do wyświetlania opisow
            Common.ApplyConfigurations(bankRepositoryItems, "Small");


            makeQuery.QueryOperator.LocateEntryStringEngine = LookupConfigurator.MakeLocateEngine(
                typeof(SELTENIX.ERP.Mag.BO.sloBank), StandardQuerySettings.sloBankByUidQuery);

            // akcje dodatkowe
            bankRepositoryItems.ExtraActionsOperator.Add(new AddNew()
            {
                OnPrepareObject = (ob, str) =>
                {
                    ((sloBank)ob).Nazwa = str;
                }
            });

            bankRepositoryItems.MakeActionButtons(ExtraActionButtons.EditorEmptyOpen);
            bankRepositoryItems.MakeActionButtons(ExtraActionButtons.ExecQueryButton, false);

            // szerokość popupu
            makeQuery.ResultsViewOperator.ShowHeader = false;
            makeQuery.ResultsViewOperator.PopupSize = new System.Drawing.Size(500, 0);
        }
    }
}
