/*
 * Configures an autocomplete editor for choosing a financial operation kind, searched by Nazwa
 * through a full-text query, with clear and add-new buttons and a select-in-browser action.
 * Quick-add uses the document type fixed when the editor is configured. The browser action reads
 * the type and the current operation id from the scope's current hanDokumentFinansowy each time it
 * runs. It opens a modal single-select browser whose Typ filter is locked to that type, and it
 * hands the chosen row and its Nazwa back to the editor.
 */
using System;
using System.Linq;
using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Controls.AutoComplete;
using ExtraActions = SELTENIX.Core.Controls.AutoComplete.ExtraActions;
using SELTENIX.ERP.Mag.BO;
using SELTENIX.Core.Client.Business.Scopes;
using Csla;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Client.UiTargets;

namespace SELTENIX.ERP.Mag.Client.Lookups
{
    static class RodzajOperacjiConfiguration
    {
        public static void MakeStandardConfiguration(AutoCompleteRepositoryItem repositoryItem, Scope scope, int idTypuDokumentu)
        {
            StandardLookupAdapter<sloRodzajOperacjiFinansowej> operatorConfiguration = new StandardLookupAdapter<sloRodzajOperacjiFinansowej>();
            operatorConfiguration.QuerySettings = new RodzajOperacjiQuery();
            operatorConfiguration.ResultViewColumnNames = new string[] { "Nazwa" };
            operatorConfiguration.TextColumnName = "Nazwa";
            // Make applies the adapter settings to repositoryItem and returns the operators; their
            // results view is resized further down.
            StandardOperators standardOperators = operatorConfiguration.Make(repositoryItem);

            repositoryItem.MakeActionButtons(ExtraActionButtons.ClearOptions | ExtraActionButtons.AddNewOption, true);
            repositoryItem.ExtraActionsOperator.Add(
                new ExtraActions.AddNew()
                {
                    OnPrepareObject = (ob, str) =>
                    {
                        var trb = (sloRodzajOperacjiFinansowej)ob;
                        trb.Nazwa = str;
                        // The type used here is the idTypuDokumentu passed in at configuration
                        // time, not the type on the current document.
                        trb.IdTypuDokumentu = idTypuDokumentu;
                    }
                });
            var setup = new WybierzRodzajOperacji();
            // These lambdas read scope.DataSet.Current only when they are called, so they follow
            // whichever document is current when the action runs.
            setup.GetIdTypuDokumentu = () => ((scope.DataSet.Current as hanDokumentFinansowy).IdTypuDokumentu);
            setup.GetIdRodzajuOperacji = () => ((scope.DataSet.Current as hanDokumentFinansowy).IdRodzajuOperacji);
            repositoryItem.ExtraActionsOperator.Add(setup);

            Common.ApplyConfigurations(repositoryItem, "Big");
            standardOperators.ResultsViewOperator.PopupSize = new System.Drawing.Size(400, 0);
            repositoryItem.AcceptLookupText = false;
            repositoryItem.EmptyResultsOperator = new EmptyResultsViewOperator();
        }

        [PermissionsBusiness(BoType = typeof(sloRodzajOperacjiFinansowej), ActionEnum = PermissionBusinessActionEnum.Select)]
        public class RodzajOperacjiQuery : FullTextQuerySettings
        {
            public RodzajOperacjiQuery()
            {
                // The query itself does not filter by document type.
                MainSelectString = @"select IdRodzajuOperacji,Nazwa from [dbo].[sloRodzajOperacjiFinansowej]";
                WhereColumnNames = new[] { "Nazwa" };
                // Links permission checks for the Select action to each row's IdRodzajuOperacji.
                PermissionObjectUidColumnName = "IdRodzajuOperacji";
            }
        }

        public class WybierzRodzajOperacji : ExtraActions.SelectInBrowser
        {
            public Func<int?> GetIdTypuDokumentu;
            public Func<long?> GetIdRodzajuOperacji;

            public override void Execute()
            {
                // This is balanced by RemoveProcessing in the BeginRun callback, so the busy state
                // lasts until that callback fires.
                ProcessingController.Global.AddProcessing();
                Editor.HideAll();
                var type = typeof(sloRodzajOperacjiFinansowej);
                var selectScope = new SelectScope(ParentScope);
                selectScope.SelectMode = SelectModeEnum.Single;
                // When the getter is set, the document's current operation is preselected in the
                // browser.
                if (GetIdRodzajuOperacji != null)
                {
                    selectScope.UidToSelect = GetIdRodzajuOperacji();
                }
                selectScope.UiTarget = ModalTarget.Main;
                selectScope.ScopedType = type;
                selectScope.AddCommandHandler(ExecutionStage.Before, "Add", (o, e) =>
                {
                    var p = (CommandExecutionContext)o;
                    var obj = sloRodzajOperacjiFinansowej.New();
                    // The document must have a type here. MarkClean keeps the prefilled type from
                    // counting as a user edit.
                    obj.IdTypuDokumentu = GetIdTypuDokumentu().Value;
                    obj.MarkClean();
                    p.Parameter = obj;
                });

                selectScope.AddHandler("BeforeFirstFetch", (o, e) =>
                {
                    var user = selectScope.Presenter as IParamsUser;
                    IParamOperator parameter = user.GetParamOperator("Typ");
                    parameter.Value = GetIdTypuDokumentu();
                    // The caption comes from the local cache of document types, and a null type
                    // falls back to key 0.
                    parameter.ValueString = Cops.LocalCache.TypyDokumentu[GetIdTypuDokumentu() ?? 0].Nazwa;
                    // This locks the Typ filter to the document's type, so the user cannot browse
                    // other types.
                    parameter.DisableUserModify = true;
                    parameter.UseValue = true;
                    user.RefreshParamsView();
                });

                selectScope.AddCommandHandler(ExecutionStage.After, "Select", (o, e) =>
                {
                    // Each nested zero-delay call defers its work. Focus returns to the editor
                    // first, and the selected row is read and accepted on a later pass.
                    SELTENIX.Core.Interfaces.Sync.SynchronizeDelayed(0, () =>
                    {
                        Editor.Focus();
                        SELTENIX.Core.Interfaces.Sync.SynchronizeDelayed(0, () =>
                        {
                            System.Data.DataRow r;
                            // Current can be either a DataRowView or a bare DataRow, and both are
                            // reduced to the DataRow given to the editor.
                            if (selectScope.DataSet.Current is System.Data.DataRowView)
                            {
                                r = (selectScope.DataSet.Current as System.Data.DataRowView).Row;
                            }
                            else
                            {
                                r = selectScope.DataSet.Current as System.Data.DataRow;
                            }
                            Editor.AcceptObjectWithText(r, selectScope.DataSet.Current.GetPropertyValue("Nazwa") as string);
                        });
                    });
                });

                // This optional hook can adjust the scope after all handlers are attached and
                // before it runs.
                if (CustomizeScope != null) CustomizeScope(selectScope);
                selectScope.BeginRun((o, e) =>
                {
                    ProcessingController.Global.RemoveProcessing();
                    e.Process();
                });
            }
        }
    }
}
