/*
 * Supplies developer-only commands that act on the view scope they run in: permission queries on
 * checked or current rows, grid inspection and configuration, and scope housekeeping. Each command
 * receives a CommandExecutionContext and ends it by calling Finished, by setting CancelIt first,
 * or by closing the scope. The one exception, cmdNeverEndingCommand, leaves its context running.
 * The three grid commands share FindFocusedGrids, which prefers the focused grid and otherwise
 * searches the whole view form. cmdConfigureGrid copies the grid view's options into a
 * GridConfigurator, lets the user edit it in a modal scope, and copies the values back on Ok
 * through SetConfiguration.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using SELTENIX.Core.Client;
using SELTENIX.Core.Client.Business.DataSets;
using SELTENIX.Core.Client.Business.Interfaces;
using SELTENIX.Core.Client.Business.Scopes;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Client.Scopes;
using SELTENIX.Core.Client.UiTargets;
using SELTENIX.Core.Interfaces;
using Csla;
using SELTENIX.Core.Client.Helpers;

namespace SELTENIX.Core.Developer
{
    /// <summary>
    /// Commands are tied to ViewScope through the base provider, and every public cmd method
    /// carries a GinaCommand attribute under the Developer root key with IsDeveloper set.
    /// </summary>
    internal class DeveloperAllViewsCommands : RegisteredCommandsProvider<ViewScope>
    {
        [GinaCommand(RootKey = "Developer", IsDeveloper = true)]
        public void cmdGetPermissionObjects(CommandExecutionContext cec)
        {
            // Both a browser scope, which supplies the scoped type, and a data set that tracks
            // checked rows are needed; otherwise the command finishes at once without contacting
            // the permissions service.
            var browserScope = Scope as BrowserScope;
            var checkScope = Scope.DataSet as ICheckProvider;
            if (browserScope != null && checkScope != null)
            {
                // Checked ids are copied into a plain object list for the call; with nothing
                // checked the list is empty and the request is still sent.
                var ids = new List<object>();

                foreach (var id in checkScope.CheckedUids)
                {
                    ids.Add(id);
                }

                // The request completes asynchronously, so the context stays open until the
                // callback runs; the callback reads only the error and not any returned data.
                Cops.Permissions.BeginGetPermissionInfoObjects(browserScope.ScopedType, ids, (s, e) =>
                {
                    if (e.Error != null)
                    {
                        cec.Finished(e.Error);
                        return;
                    }
                    cec.Finished();
                });
            }
            else
            {
                cec.Finished();
            }
        }

        [GinaCommand(RootKey = "Developer", IsDeveloper = true)]
        public void cmdCheckPermissions(CommandExecutionContext cec)
        {
            var bScope = Scope as IBusinessScope;
            // Without a business scope or a current row there is nothing to check, so the command
            // is cancelled rather than just finished.
            if (bScope == null || Scope.DataSet == null || Scope.DataSet.Current == null)
            {
                cec.CancelIt = true;
                cec.Finished();
                return;
            }

            // Offered actions are looked up by the full name of the scoped type, and the user must
            // pick one before any request is made.
            var actions = Cops.Permissions.GetPermissionContextActions(bScope.ScopedType.FullName);
            var chooser = new ChooseOneFromList();
            chooser.Elements = actions.ToList();

            // ShowObjects is called synchronously and Choosen is read right after it returns; null
            // means the dialog closed without a pick, which cancels the command.
            Cops.Ui.ShowObjects(new List<object> {chooser}, null, new[] {"Wybierz"});
            if (chooser.Choosen == null)
            {
                cec.CancelIt = true;
                cec.Finished();
                return;
            }

            // Checked rows take priority. Without any, only the current row is sent, with the
            // chosen action.
            var checkScope = Scope.DataSet as ICheckProvider;
            if (checkScope != null && checkScope.CheckedCount > 0)
            {
                // CheckedUids is cast to object to fit the request signature; on success the
                // result's Key is opened in an object information view before the context
                // finishes.
                Cops.Permissions.BeginCheckPermissionsForObjects(bScope.ScopedType, checkScope.CheckedUids.Cast<object>(), (string) chooser.Choosen, (s, e) =>
                {
                    if (e.Error != null)
                    {
                        cec.Finished(e);
                        return;
                    }
                    Cops.Ui.ShowObjectInformations(e.Key);
                    cec.Finished();
                });
            }
            else
            {
                // CurrentId is wrapped in a one-element array, so both branches send the same
                // request shape with the same chosen action.
                Cops.Permissions.BeginCheckPermissionsForObjects(bScope.ScopedType, new object[] {Scope.DataSet.CurrentId}, (string) chooser.Choosen, (s, e) =>
                {
                    if (e.Error != null)
                    {
                        cec.Finished(e);
                        return;
                    }
                    Cops.Ui.ShowObjectInformations(e.Key);
                    cec.Finished();
                });
            }
        }

        [GinaCommand(RootKey = "Developer", IsDeveloper = true, CategoryKey = "Configuration", SubCategoryKey = "Grid")]
        public void cmdShowGridInformation(CommandExecutionContext cec)
        {
            IEnumerable<Control> ctrls = FindFocusedGrids();
            if (ctrls == null || ctrls.Count() == 0)
            {
                cec.Finished();
                return;
            }
            // The sequence holds only GridControl instances, so the cast succeeds; the grid object
            // itself is handed to the information view.
            var gridControl = ctrls.First() as GridControl;
            Cops.Ui.ShowObjectInformations(gridControl);
            cec.Finished();
        }

        [GinaCommand(RootKey = "Developer", IsDeveloper = true)]
        public void cmdEvaluateCommands(CommandExecutionContext cec)
        {
            // EvaluateCommands runs synchronously, so the context can finish right after it.
            Scope.EvaluateCommands();
            cec.Finished();
        }

        /// <summary>
        /// Returns the grids the commands should act on, or null when there are none; a null result
        /// has already shown the NoGridsToConfigure message, so callers only need to finish their
        /// context.
        /// </summary>
        private IEnumerable<Control> FindFocusedGrids()
        {
            IEnumerable<Control> result = null;
            if (Scope.AsViewScope().ViewForm == null) return null;
            // Active controls of the form are searched first, so a grid that currently has focus
            // wins; Where is lazy and is evaluated by the Any call below.
            result = UiHelper.GetActiveControls(Scope.AsViewScope().ViewForm.GetForm()).Where(c => c is GridControl);
            if (!result.Any())
            {
                // When no active grid exists, the view form's whole control tree is searched for
                // any GridControl.
                result = (Scope.AsViewScope().ViewForm as Control).FindInControl(c => c is GridControl);
            }

            if (!result.Any())
            {
                Cops.Ui.MsgRaw("NoGridsToConfigure");
                return null;
            }
            return result;
        }

        /// <summary>
        /// The body is empty and never calls Finished, so this context stays among the scope's
        /// running contexts until something else removes it, such as cmdKillScope.
        /// </summary>
        [GinaCommand(RootKey = "Developer", IsDeveloper = true)]
        public void cmdNeverEndingCommand(CommandExecutionContext cec)
        {
        }

        [GinaCommand(RootKey = "Developer", IsDeveloper = true)]
        public void cmdKillScope(CommandExecutionContext cec)
        {
            // ToList takes a snapshot, so contexts can be removed from RunningContexts while
            // looping; the current context is skipped because it closes the scope itself
            // afterwards.
            foreach (var ctx in Scope.RunningContexts.ToList())
            {
                if (ctx == cec) continue;
                Scope.RunningContexts.Remove(ctx);
            }
            cec.FinishAndCloseScope();
        }

        [GinaCommand(RootKey = "Developer", IsDeveloper = true)]
        public void cmdTriggerCurrentChanged(CommandExecutionContext cec)
        {
            // Only data sets that implement ICurrentChangedTrigger can raise the event; for any
            // other data set the command just finishes.
            var scopeTrigger = Scope.DataSet as ICurrentChangedTrigger;
            if (scopeTrigger != null) scopeTrigger.TriggerCurrentChanged();
            cec.Finished();
        }

        [GinaCommand(RootKey = "Developer", IsDeveloper = true, CategoryKey = "Configuration", SubCategoryKey = "Grid")]
        public void cmdConfigureGridColumns(CommandExecutionContext cec)
        {
            IEnumerable<Control> ctrls = FindFocusedGrids();
            if (ctrls == null)
            {
                cec.Finished();
                return;
            }
            var gridControl = ctrls.First() as GridControl;
            // Only the first view of the first grid is used. Its column collection opens in a
            // GridColumnsConfiguration form placed in the main modal target, and
            // FinishedAsyncHandler ends the context when that form completes.
            var columns = ((GridView) gridControl.Views[0]).Columns;
            columns.BeginShowEx("GridColumnsConfiguration", cec.FinishedAsyncHandler, s => s.UiTarget = ModalTarget.Main);
        }

        [GinaCommand(RootKey = "Developer", IsDeveloper = true, CategoryKey = "Configuration", SubCategoryKey = "Grid")]
        public void cmdConfigureGrid(CommandExecutionContext cec)
        {
            IEnumerable<Control> ctrls = FindFocusedGrids();
            if (ctrls == null)
            {
                cec.Finished();
                return;
            }
            var gridControl = ctrls.First() as GridControl;

            // This is a snapshot of the view options; the grid stays untouched until Ok is
            // performed.
            var gridConfigurator = GetConfiguratorObject(gridControl);
            // This is a child scope of the current one, shown as a modal window, with the
            // configurator bound under the key Configurator and Ok and Cancel as its result
            // commands.
            var scope = new DynamicViewScope(Scope) {UiTarget = StandardUiTargets.ModalWindow, DistinctName = "GridConfigurator"};
            scope.CustomUiInfo = new CustomScopeInfo(scope) {HeaderTextFunc = () => Cops.Localization.LocalizeString("ScopeHeader", "CurrentGridConfigurator")};
            scope.AddBoundItem("Configurator", gridConfigurator);
            scope.ResultCommands.AddRange(new[] {"Ok", "Cancel"});
            // Only Ok gets a handler, run at the Performing stage, so Cancel leaves the grid as it
            // was; the lambda captures the same configurator and grid read above.
            scope.AddCommandHandler(ExecutionStage.Performing, "Ok", (s, e) => { SetConfiguration(gridConfigurator, gridControl); });
            // The context finishes when the modal scope ends, whichever result closed it, and
            // receives that run's event arguments.
            scope.BeginRun((sender, e) => { cec.Finished(e); });
        }

        /// <summary>
        /// Reads DefaultView as a GridView and copies its options one by one; Editable is stored as
        /// the inverse of OptionsBehavior.ReadOnly.
        /// </summary>
        private GridConfigurator GetConfiguratorObject(GridControl gridControl)
        {
            var grid = new GridConfigurator();
            var gv = gridControl.DefaultView as GridView;

            grid.ColumnAutoWidth = gv.OptionsView.ColumnAutoWidth;
            grid.RowAutoHeight = gv.OptionsView.RowAutoHeight;
            grid.EnableMasterViewMode = gv.OptionsDetail.EnableMasterViewMode;
            grid.Editable = !gv.OptionsBehavior.ReadOnly;
            grid.UseTabKey = gv.OptionsNavigation.UseTabKey;
            grid.ShowFooter = gv.OptionsView.ShowFooter;
            // The value is true only for VisibleAlways; every other footer mode reads as false.
            grid.ShowFooterInGroups = gv.GroupFooterShowMode == GroupFooterShowMode.VisibleAlways;
            grid.AllowCellMerging = gv.OptionsView.AllowCellMerge;
            grid.AllowAdd = gv.OptionsView.NewItemRowPosition;
            grid.ShowAutoFilterRow = gv.OptionsView.ShowAutoFilterRow;
            grid.ShowHeader = gv.OptionsView.ShowColumnHeaders;
            // The value is true only when both even-row and odd-row appearances are enabled; one
            // of them alone reads as false.
            grid.AllowOddEvenAppearances = gv.OptionsView.EnableAppearanceEvenRow && gv.OptionsView.EnableAppearanceOddRow;
            return grid;
        }

        /// <summary>
        /// Does the reverse of GetConfiguratorObject, writing each configurator value back to the
        /// grid's default view.
        /// </summary>
        private void SetConfiguration(GridConfigurator configurator, GridControl gridControl)
        {
            var gv = gridControl.DefaultView as GridView;
            gv.OptionsView.ColumnAutoWidth = configurator.ColumnAutoWidth;
            gv.OptionsView.RowAutoHeight = configurator.RowAutoHeight;
            gv.OptionsDetail.EnableMasterViewMode = configurator.EnableMasterViewMode;
            gv.OptionsNavigation.UseTabKey = configurator.UseTabKey;
            gv.OptionsBehavior.ReadOnly = !configurator.Editable;
            gv.OptionsView.ShowFooter = configurator.ShowFooter;
            // False maps to VisibleIfExpanded, so any footer mode other than VisibleAlways that
            // was read as false comes back as VisibleIfExpanded after Ok.
            gv.GroupFooterShowMode = configurator.ShowFooterInGroups ? GroupFooterShowMode.VisibleAlways : GroupFooterShowMode.VisibleIfExpanded;
            gv.OptionsView.AllowCellMerge = configurator.AllowCellMerging;
            gv.OptionsView.NewItemRowPosition = configurator.AllowAdd;
            gv.OptionsView.ShowAutoFilterRow = configurator.ShowAutoFilterRow;
            gv.OptionsView.ShowColumnHeaders = configurator.ShowHeader;
            // Both flags receive the single configurator value. A grid that had only one of them
            // enabled was read as false, so it ends with both off after Ok.
            gv.OptionsView.EnableAppearanceEvenRow = configurator.AllowOddEvenAppearances;
            gv.OptionsView.EnableAppearanceOddRow = configurator.AllowOddEvenAppearances;
        }

        public enum GridAdd { No = 0, OnTop = 1, OnBottom = 2 }

        /// <summary>
        /// Holds an editable copy of the view options shown in the GridConfigurator scope; each
        /// option is a [Bind]-marked property over a private field.
        /// </summary>
        public class GridConfigurator
        {
            /// <summary>
            /// This field holds the new-item row position itself rather than a flag, and the value
            /// is copied directly to and from OptionsView.NewItemRowPosition.
            /// </summary>
            NewItemRowPosition _allowAdd;

            [Bind]
            public NewItemRowPosition AllowAdd { get => _allowAdd; set => _allowAdd = value; }

            bool _allowCellMerging;
            [Bind]
            public bool AllowCellMerging { get => _allowCellMerging; set => _allowCellMerging = value; }

            bool _columnAutoWidth;
            [Bind]
            public bool ColumnAutoWidth { get => _columnAutoWidth; set => _columnAutoWidth = value; }

            bool _rowAutoHeight;
            [Bind]
            public bool RowAutoHeight { get => _rowAutoHeight; set => _rowAutoHeight = value; }

            bool _editable;
            [Bind]
            public bool Editable { get => _editable; set => _editable = value; }

            bool _allowOddEvenAppearances;
            [Bind]
            public bool AllowOddEvenAppearances { get => _allowOddEvenAppearances; set => _allowOddEvenAppearances = value; }

            bool _enableMasterViewMode;
            [Bind]
            public bool EnableMasterViewMode { get => _enableMasterViewMode; set => _enableMasterViewMode = value; }

            bool _useTabKey;
            [Bind]
            public bool UseTabKey { get => _useTabKey; set => _useTabKey = value; }

            bool _showFooter;
            [Bind]
            public bool ShowFooter { get => _showFooter; set => _showFooter = value; }

            bool _showFooterInGroups;
            [Bind]
            public bool ShowFooterInGroups { get => _showFooterInGroups; set => _showFooterInGroups = value; }

            bool _showAutoFilterRow;
            [Bind]
            public bool ShowAutoFilterRow { get => _showAutoFilterRow; set => _showAutoFilterRow = value; }

            bool _showHeader;
            [Bind]
            public bool ShowHeader { get => _showHeader; set => _showHeader = value; }
        }
    }
}
