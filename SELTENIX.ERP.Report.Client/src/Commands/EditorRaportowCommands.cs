/*
 * Provides two commands for a view that edits one rapRaport: one runs the current report with
 * debug information, the other checks that the report's engine has a Modify command, runs the
 * report and writes the resulting definition back. Both reload the report by the current id with
 * BeginGet and pass the loaded object to Cops.Reports.BeginExecuteReport inside the callback, so
 * they work on the stored version rather than pending edits. FitsScope limits where these commands
 * are offered.
 */
using System;
using SELTENIX.Core.Client;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Report.BO;
using Csla;
using SELTENIX.Core.Client.Business.Interfaces;
using SELTENIX.Core.Client.Business.Scopes;
namespace SELTENIX.ERP.Report.Client.Commands
{
    internal class EditorRaportowCommands : RegisteredCommandsProvider
    {
        /// <summary>
        /// The tagged run reloads the report by id, so it would not see unsaved edits to the
        /// current object.
        /// </summary>
        [GinaCommand(Tags = new[] { "DisableWhenObjectIsDirty" })]
        public void cmdExecuteWithDebugInfo()
        {
            // With no current object the command does nothing.
            if (Scope.DataSet.Current != null)
            {
                var id = Scope.DataSet.CurrentId;
                // Loading is asynchronous and execution starts only in the callback; a load error
                // is shown and stops the chain.
                rapRaport.BeginGet(new rapRaport.RaportDoWykonaniaCriteria((long)id), (o, e) =>
                                                                                     {
                                                                                         if (e.Error != null)
                                                                                         {
                                                                                             Cops.Ui.ShowErrorIfErrorArgs(e);
                                                                                             return;
                                                                                         }
                                                                                         // IncludeDebugInfo is what sets this run apart;
                                                                                         // errors from the execution itself are shown by the
                                                                                         // completion callback.
                                                                                         Cops.Reports.BeginExecuteReport
                                                                                             (e.Object, new ReportExecutionItems
                                                                                                            {
                                                                                                                scope = Scope, IncludeDebugInfo = true
                                                                                                            }, (o2, e2) => { Cops.Ui.ShowErrorIfErrorArgs(e2); });
                                                                                     });
            }
        }

        [GinaCommand]
        public void cmdModifyDefinition(CommandExecutionContext cec)
        {
            // The cast relies on FitsScope making rapRaport the scoped type; the engine is looked
            // up by the report type's Nazwa.
            var currentBo = (rapRaport)Scope.DataSet.Current;
            var scopeName = currentBo.rapTypRaportu.Nazwa;
            var engine = Cops.Reports.Engines[scopeName];
            var command = engine.ExecutionCommands.GetOrDefault("Modify");
            // If the engine has no Modify command, the command finishes at once and has no other
            // effect.
            if (command == null)
            {
                cec.Finished();
                return;
            }

            // Deferred so it can run either directly or after a save; every branch of this method
            // ends by calling cec.Finished once.
            Action modifyAction = () => rapRaport.BeginGet(new rapRaport.RaportDoWykonaniaCriteria((long)Scope.DataSet.CurrentId), 
                                    (o2, e2) =>
                                    {
                                        if (e2.Error != null)
                                        {
                                            cec.Finished(e2);
                                            return;
                                        }

                                        // Runs with the DataReader role, then copies
                                        // DefinicjaRaportu from the object loaded here onto the
                                        // object in the dataset.
                                        Cops.Reports.BeginExecuteReport(e2.Object, new ReportExecutionItems
                                                                                   {
                                                                                       scope = Scope,
                                                                                       commandRole = ReportCommandRole.DataReader
                                                                                   }, (o3, e3) =>
                                                                                      {
                                                                                          ((rapRaport)Scope.DataSet.Current).DefinicjaRaportu = e2.Object.DefinicjaRaportu;
                                                                                          cec.Finished();
                                                                                      });
                                    });
            
            var editableDirty = Scope.DataSet.Current as rapRaport;
            // Pending changes are saved first through the scope's Save command, because
            // modifyAction reloads the report by id.
            if (editableDirty.IsDirty)
            {
                var context = Scope.Commands["Save"].MakeContext();
                context.AfterExecutionCompleted += (o, e) =>
                {
                    // Only AfterSave continues to modifyAction; ErrorInManager and every other
                    // stage end the command without it.
                    switch (e.Key.Stage)
                    {
                        case ExecutionStage.ErrorInManager:
                            cec.Finished();
                            break;
                        case ExecutionStage.AfterSave:
                            modifyAction();
                            break;
                        default:
                            cec.Finished();
                            break;
                    } };
                context.Execute();
            }
            else modifyAction();
        }

        #region Overrides of RegisteredCommandsProvider

        public override void AfterCommandsRegistered()
        {
            base.AfterCommandsRegistered();
        }

        public override bool FitsScope(Scope scope)
        {
            // Matches only single-object views whose scoped type equals rapRaport exactly, so a
            // derived type is not accepted.
            return (scope is SingleBusinessViewScope && ((IBusinessScope)scope).ScopedType == typeof (rapRaport));
        }

        #endregion

        #region Export

        static AsyncHandler<ReportExecutionResult> gj;
        #endregion


  }
}
