/*
 * Shows autocomplete query results for an AutoCompleteTextEditor in a DevExpress TreeList, docked
 * in a container that an IParentOperator supplies (a PopupOperator when none is set). ShowResults
 * builds the container, the tree and a WinHook on the editor's form only when results are not
 * showing, then builds the columns, binds the data, expands every node and shows the container.
 * Keys arrive through ProcessCmdKey and clicks through InterpretMouseClick. Return, Tab or a click
 * on a node accepts the focused row through the editor and then hides the results. The hook is
 * released whenever results are hidden or the container is disposed, and disposal also clears
 * ResultsParent so the next ShowResults builds a new one.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraRichEdit;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using SELTENIX.Core.Client;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.Core.Controls.AutoComplete
{
    public class TreeResultsViewOperator : IResultsViewOperator
    {
        #region Fields
        /// <summary>
        /// Attached to the editor's form handle by ShowResults and detached by KillHook; null means
        /// no hook is attached, which tells ShowResults to create a new one.
        /// </summary>
        WinHook hook = null;

        public bool ShowHeader = true;

        string openTag = "<b style=\"font-size:80%; background-color:#FF9080\" >";
        string closeTag = "</b>";

        #endregion

        #region Initial

        /// <summary>
        /// Supplies, sizes, shows and hides the container; MakeParentOperatorIfNull fills in a
        /// PopupOperator before ShowResults or ProcessCmdKey first use it.
        /// </summary>
        public IParentOperator ParentOperator;
        /// <summary>
        /// Reset to null by its own Disposed handler, so IsShowingResults and ShowResults never act
        /// on a disposed container.
        /// </summary>
        public Control ResultsParent;

        /// <summary>
        /// Created by MakeTree and reused for as long as it is not disposed.
        /// </summary>
        TreeList treeList;

        AutoCompleteTextEditor editor;

        /// <summary>
        /// When set, ColumnNames is used instead of ColumnSettings in MakeTreeColumns; when both
        /// are null the tree builds its columns from the bound data.
        /// </summary>
        public string[] ColumnNames;
        public List<ColumnSettings> ColumnSettings;

        /// <summary>
        /// Hidden column bound to the "_Node" field; GetSelected reads the picked object through
        /// it.
        /// </summary>
        TreeListColumn nodeColumn;

        public void Relocate()
        {
        }

        public bool IsShowingResults
        {
            get { return (ResultsParent != null) && (!ResultsParent.IsDisposed) && ResultsParent.Visible; }
        }

        bool isAccepting;
        public bool IsAccepting
        {
            get { return isAccepting; }
            private set { isAccepting = value; }
        }

        public AutoCompleteTextEditor Editor
        {
            get
            {
                return editor;
            }
            set
            {
                editor = value;
            }
        }

        Size popupSize;
        public Size PopupSize
        {
            get { return popupSize; }
            set { popupSize = value; }
        }

        void MakeParentOperatorIfNull()
        {
            if (ParentOperator == null)
                ParentOperator = new PopupOperator();
        }

        /// <summary>
        /// A call made while results are already visible skips the build steps and only re-adjusts
        /// the container, rebinds the data, re-expands the tree and focuses the first node again.
        /// </summary>
        public void ShowResults(ViewScope scope, object queryResults, bool allResults)
        {
            MakeParentOperatorIfNull();
                
            if (!IsShowingResults)
            {
                if(ResultsParent == null || ResultsParent.IsDisposed)
                {
                    ResultsParent = ParentOperator.MakeParent(Editor);

                    // Releasing the hook and clearing the field here means the next ShowResults
                    // builds a new container instead of reusing a disposed one.
                    ResultsParent.Disposed += (o, e) =>
                    {
                        KillHook();
                        ResultsParent = null;
                    };
                }

                // Runs after the container exists because the new tree takes ResultsParent as its
                // Parent.
                MakeTree(queryResults);

                if (hook == null)
                {
                    hook = new WinHook(Editor);
                    // Editor.FindForm() must return a form here, so the editor has to sit on a
                    // form before results are first shown.
                    hook.AssignHandle(Editor.FindForm().Handle);
                }
            }

            ParentOperator.Adjust();
            // Columns are only added while the tree has none, so the column set built on the first
            // call is kept for later calls.
            MakeTreeColumns();

            SetSourceAndQueryResults(queryResults);

            treeList.ExpandAll();

            if (!ResultsParent.Visible)
                ResultsParent.Show();

            if (ParentOperator != null)
                ParentOperator.ShowParent();
        }

        /// <summary>
        /// When the query engine exposes its source, queryResults is not used: the whole source
        /// goes into a TreeStructure, and only rows whose ParentKey is below 1 (0 or -1, for
        /// example) are added to it as roots. Otherwise queryResults is bound as it is.
        /// </summary>
        private void SetSourceAndQueryResults(object queryResults)
        {
            var sourceProvider = Editor.QueryOperator.QueryEngine as ISourceEnumerableProvider;
            if (sourceProvider != null)
            {
                var treeStructure = new TreeStructure();
                treeStructure.SourceEnumerable = sourceProvider.SourceEnumerable;
                foreach(var row in (IEnumerable)sourceProvider.SourceEnumerable)
                {
                    // Every row of the source is expected to be an IdWithNameForTree.
                    var ent = row as IdWithNameForTree;
                    if (ent.ParentKey < 1)
                        treeStructure.Add(ent);
                }

                treeList.DataSource = treeStructure;
            }
            else {
                treeList.DataSource = queryResults;
            }

            // The first root is focused after a delay of 100 rather than at once; if the tree has
            // no nodes by then, focus is left as it is.
            Sync.SynchronizeDelayed(100, () =>
            {
                if (treeList.Nodes.Count > 0)
                    treeList.FocusedNode = treeList.Nodes[0];
            });
        }

        private void MakeTreeColumns()
        {
            if (ColumnNames != null)
            {
                // Turning automatic columns off keeps the tree to the listed fields plus the
                // hidden node column.
                treeList.OptionsBehavior.AutoPopulateColumns = false;
                if (ColumnNames != null && treeList.Columns.Count == 0)
                {
                    int ix = 0;
                    foreach (var name in ColumnNames)
                    {
                        var col = treeList.Columns.Add();
                        col.FieldName = name;
                        col.OptionsColumn.AllowEdit = false;
                        col.Visible = true;
                        // Visible order follows the array order, and each caption is localized
                        // under the "Column" category by field name.
                        col.VisibleIndex = ix++;
                        col.Caption = Cops.Localization.LocalizeString("Column", name);
                    }
                }
            }
            else if (ColumnSettings != null)
            {
                treeList.OptionsBehavior.AutoPopulateColumns = false;
                if (treeList.Columns.Count == 0)
                {
                    int ix = 0;
                    foreach (var cs in ColumnSettings)
                    {
                        // column could be invisible:
                        if (cs.AppVarSettings != null && ! cs.AppVarSettings.Fits)
                            continue;

                        var col = treeList.Columns.Add();
                        string caption = null;
                        // The caption prefers NameDisplayKey, but the bound field is always Name.
                        caption = cs.NameDisplayKey == null ? cs.Name : cs.NameDisplayKey;
                        col.Caption = Cops.Localization.LocalizeString("Column", caption);
                        // treeList_CustomDrawNodeCell reads this setting back from the Tag when it
                        // draws cells.
                        col.Tag = cs;
                        col.FieldName = cs.Name;
                        col.OptionsColumn.AllowEdit = false;
                        col.Visible = true;
                        col.VisibleIndex = ix++;
                        // A width of zero or less keeps the column's default width.
                        if (cs.Width > 0)
                            col.Width = cs.Width;

                        if (cs.FormatType == "html")
                        {
                            // HTML columns get a rich text editor that reads cell text as HTML,
                            // registered in the tree's RepositoryItems;
                            // treeList_CustomDrawNodeCell later marks the typed text inside these
                            // cells.
                            var textEdit = new RepositoryItemRichTextEdit();
                            textEdit.DocumentFormat = DocumentFormat.Html;

                            col.ColumnEdit = textEdit;
                            treeList.RepositoryItems.Add(textEdit);


                            col.Format.FormatString = cs.Format;

                            textEdit.CustomHeight = 20; // 20 could be column setting
                        }
                        else if (cs.Format != null)
                        {
                            // Any other format is applied by GridResultsViewOperator.ApplyFormat;
                            // when Format is null, nothing is applied.
                            GridResultsViewOperator.ApplyFormat(col.Format, cs.FormatType, cs.Format);
                        }
                    } // cols
                }
            }
            else
            {
                treeList.OptionsBehavior.AutoPopulateColumns = true;
            }

            // node column:
            nodeColumn = treeList.Columns.ColumnByFieldName("_Node");
            // The hidden node column is added once whichever branch above ran, and it is left out
            // of the customization form.
            if (nodeColumn == null)
            {
                nodeColumn = treeList.Columns.Add();
                nodeColumn.Visible = false;
                nodeColumn.OptionsColumn.ShowInCustomizationForm = false;
                nodeColumn.FieldName = "_Node";
                nodeColumn.Name = "nodeColumn";
            }
        }

        /// <summary>
        /// Can be called when no hook exists; the field just stays null.
        /// </summary>
        void KillHook()
        {
            if (hook != null)
                hook.ReleaseHandle();

            hook = null;
        }

        void WhenResultAccepted()
        {
            // The selection is read through the editor's ResultsViewOperator, turned into text by
            // the query operator, and both are handed to the editor together.
            var pickedup = Editor.ResultsViewOperator.GetSelected();
            var pickedupString = Editor.QueryOperator.GetAcceptedResultString(pickedup);
            Editor.AcceptObjectWithText(pickedup, pickedupString);
        }

        public void AcceptResults()
        {
            // Does nothing while results are hidden, so Return or Tab with no visible results
            // accepts nothing.
            if (IsShowingResults)
            {
                WhenResultAccepted();
            }
        }
        #endregion

        bool rowAutoHeight;
        public bool RowAutoHeight
        {
            get
            {
                return rowAutoHeight;
            }
            set
            {
                rowAutoHeight = value;
            }
        }

        #region InternalMakeControls

        /// <summary>
        /// Builds the tree and wires its handlers only when there is no tree or it is disposed, so
        /// handlers are attached once for each tree instance.
        /// </summary>
        void MakeTree(object results)
        {
            if (treeList == null || treeList.IsDisposed)
            {
                treeList = new TreeList();

                treeList.Dock = DockStyle.Fill;

                treeList.Cursor = Cursors.Hand;

                treeList.Parent = ResultsParent;

                treeList.CustomDrawNodeCell += treeList_CustomDrawNodeCell;

                treeList.Click += (o, e) => { if (!treeList.IsDisposed) InterpretMouseClick(); };
                // Handles Return when the tree itself has focus and the key does not pass through
                // ProcessCmdKey.
                treeList.KeyUp += (o, e) =>
                {
                    if (e.KeyData == Keys.Return)
                    {
                        AcceptResults();
                        HideResults();
                    }
                };
                treeList.MouseDown += (o, e) => {};
            }
        }

        /// <summary>
        /// Order of precedence: a SearchColumnSettings handler, fed the cell value and the editor
        /// text, sets the text and stops; then a ColumnSettings handler, fed the node, sets the
        /// text and stops; otherwise LocalizeData localizes the text, and that text can then be
        /// marked by the rich text step at the end.
        /// </summary>
        void treeList_CustomDrawNodeCell(object sender, CustomDrawNodeCellEventArgs e)
        {
            if (e.Column.Tag != null)
            {
                if (e.Column.Tag is SearchColumnSettings) // maybe setting.CustomFormating, and some other reaction
                {
                    var setting = (SearchColumnSettings)e.Column.Tag;
                    var handler = setting.GetDisplayTextTagged;
                    if (handler != null)
                    {
                        e.CellText = handler(e.CellValue, Editor.Text);
                        return;
                    }
                }
                if (e.Column.Tag is ColumnSettings) // maybe setting.CustomFormating, and some other reaction
                {
                    var setting = (ColumnSettings)e.Column.Tag;

                    var handler = setting.GetDisplayText;
                    if (handler != null)
                    {
                        var node = e.Node;
                        e.CellText = handler(node);
                        return;
                    }
                    else if (setting.LocalizeData)
                    {
                        e.CellText = Cops.Localization.LocalizeString("DataValueDisplayName", e.CellText);
                    }
                }
            }

            if (e.Column.ColumnEdit != null && e.Column.ColumnEdit is RepositoryItemRichTextEdit)
            {
                // For HTML columns the editor's current text is marked inside the cell text by
                // HtmlHelper.TagFoundString.
                e.CellText = HtmlHelper.TagFoundString(e.CellText, Editor.Text);
            }
        }
        #endregion

        #region WindowsState
        /// <summary>
        /// Leaves at once if there is no tree or the container is not showing. Otherwise it waits
        /// 100 ms on a background thread and then makes the final decision in a Sync.Synchronize
        /// call. The same checks are repeated after the wait and again inside that call, because
        /// the container, the editor or the form may have been hidden or disposed in the meantime.
        /// </summary>
        public void HideResultsWhenNeeded()
        {
            if (treeList == null || treeList.IsDisposed)
                return;

            if (ResultsParent == null || ResultsParent.IsDisposed || !ResultsParent.Visible)
                return;

            ActionExtensions.StartThread(() =>
            {
                Thread.Sleep(100);

                if (ResultsParent == null || !ResultsParent.Visible)
                    return;

                if (!Editor.Visible || Editor.IsDisposed)
                    return;

                var form = Editor.FindForm();
                if (form == null || form.IsDisposed)
                    return;

                Sync.Synchronize
                (() =>
                {

                    // hide only when no control is focused
                    if (ResultsParent == null || !ResultsParent.Visible)
                        return;

                    if(!Editor.Visible || Editor.IsDisposed)
                        return;

                        var focused = WinHelpers.GetFocusedControl();
                        bool visibleControlIsNull = false;
                        // Results are hidden only when GetFocusedControl returns null; if any
                        // control has focus, they stay open.
                        if (focused == null)
                        {
                            visibleControlIsNull = true;
                        }

                        {
                            if (ResultsParent == null || !ResultsParent.Visible)
                                return;

                            if (visibleControlIsNull)
                                HideResults();
                        }
                });
            });
        }

        /// <summary>
        /// The container is hidden, not disposed, so the next ShowResults reuses it and the
        /// existing tree and only attaches a new hook.
        /// </summary>
        public void HideResults()
        {
            KillHook();

            if (ParentOperator != null)
                ParentOperator.HideParent();
        }
        #endregion

        #region ResultsSupport

        /// <summary>
        /// Returns null when no node is focused or when the node column value is not an IdWithName.
        /// It needs MakeTreeColumns to have run so that nodeColumn is set.
        /// </summary>
        public object GetSelected()
        {
            if (treeList.FocusedNode == null)
                return null;

            var node = treeList.FocusedNode.GetValue(nodeColumn) as IdWithName;
            if (node != null)
            {
                return node;
            }
            return null;
        }
        #endregion

        #region Interaction
        public bool ProcessCmdKey(System.Windows.Forms.Message msg, System.Windows.Forms.Keys keyData)
        {
            MakeParentOperatorIfNull();

            // The parent operator gets the key first; if it handles the key, nothing below runs.
            if (ParentOperator.ProcessCmdKey(ref msg, keyData))
                return true;

            // While results are hidden every key passes on unhandled.
            if (!IsShowingResults)
                return false;
            
            switch (keyData)
            {
                case Keys.Escape:
                    if (IsShowingResults)
                    {
                        HideResults();
                        return true;
                    }
                    return false;

                case Keys.Return:
                    AcceptResults();
                    HideResults();
                    return true;
                // Tab accepts and hides but returns false, so the key still goes on to its normal
                // handling.
                case Keys.Tab:
                    AcceptResults();
                    HideResults();
                    return false;
                case Keys.Up:
                    if (CanResultsAcceptKey())
                    {
                        treeList.MovePrev();
                        return true;
                    }
                    break;
                // Page Up and Page Down move by one row, just like Up and Down.
                case Keys.Prior:
                    if (CanResultsAcceptKey())
                    {
                        treeList.MovePrev();
                        return true;
                    }
                    break;
                case Keys.Next:
                    if (CanResultsAcceptKey())
                    {
                        treeList.MoveNext();
                        return true;
                    }
                    break;
                case Keys.Home:
                    if (CanResultsAcceptKey())
                    {
                        treeList.MoveFirst();
                        return true;
                    }
                    break;
                case Keys.End:
                    if (CanResultsAcceptKey())
                    {
                        treeList.MoveLast();
                        return true;
                    }
                    break;
                case Keys.Down:
                    if (CanResultsAcceptKey())
                    {
                        treeList.MoveNext();
                        return true;
                    }
                    break;
            }
            return false;

        }

        /// <summary>
        /// Unlike IsShowingResults, this does not check IsDisposed; it only needs the container to
        /// be visible and the tree to have a parent.
        /// </summary>
        private bool CanResultsAcceptKey()
        {
            if (ResultsParent != null && ResultsParent.Visible) {
                if(treeList != null && treeList.Parent != null) {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Click events carry no position, so the current screen mouse position is converted to
        /// tree coordinates. A click that hits no node returns false and leaves the results open.
        /// </summary>
        public bool InterpretMouseClick()
        {
            if (IsShowingResults)
            {
                var clientMouse = treeList.PointToClient(Control.MousePosition);
                var hitInfo = treeList.CalcHitInfo(clientMouse);
                if (hitInfo.Node != null)
                {
                    treeList.FocusedNode = hitInfo.Node;
                    AcceptResults();
                    HideResults();
                    return true;
                }
            }
            return false;
        }

        public bool ContainsFocus
        {
            get { return treeList != null && ! treeList.IsDisposed && (treeList.ContainsFocus || treeList.Focused); }
        }

        #endregion

        public void ProcessWndMessage(System.Windows.Forms.Message msg)
        {
        }
    }
}
