/*
 * Shows autocomplete query results in a DevExpress grid inside a popup host, keeps the highlighted
 * row in step with the editor's current value, and hands the chosen row back to the editor.
 * ShowResults is the entry point. It builds a configuration key from the scope and editor, creates
 * the host, grid and window hook on first use, builds columns, binds the data, focuses the
 * matching row and sizes the popup. Keyboard, wheel and click input reach the grid through
 * ProcessCmdKey, ProcessWndMessage and InterpretMouseClick, and Enter, Tab or a row click lead to
 * AcceptResults followed by HideResults. Grid events flag user changes to column layout and popup
 * size; HideResults writes them to Cops.Configurations unscaled, and MakeGridColumns reads them
 * back and rescales them on the next show.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;
using System.Drawing;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using System.Collections;
using SELTENIX.Core.Client.Helpers;
using System.Data;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Interfaces;
using System.Xml;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraRichEdit;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.Data;
using System.Runtime.InteropServices;
using System.Threading;

namespace SELTENIX.Core.Controls.AutoComplete
{
    /// <summary>
    /// Works through an IParentOperator that owns the popup window. The grid, panel, hook and hint
    /// timer are created lazily and reused across shows until their controls are disposed.
    /// </summary>
    public class GridResultsViewOperator : IResultsViewOperator
    {
        /// <summary>
        /// Hosts the popup. ShowResults and ProcessCmdKey create a PopupOperator here if none was
        /// assigned, so callers may leave it null.
        /// </summary>
        public IParentOperator ParentOperator;
        /// <summary>
        /// Popup window returned by ParentOperator.MakeParent. It is reset to null when disposed,
        /// which makes the next ShowResults build a new one.
        /// </summary>
        public Control ResultsParent;
        /// <summary>
        /// Borderless panel that fills ResultsParent and holds the grid. Its client size,
        /// reverse-scaled, is what HideResults saves as the popup size.
        /// </summary>
        public Control ControlsParent;
        public DevExpress.XtraGrid.Views.Grid.GridView gridView;
        public DevExpress.XtraGrid.GridControl gridControl;
        /// <summary>
        /// Subclasses the editor's form window. It is created once per ResultsParent lifetime and
        /// released by KillHook on hide or when ResultsParent is disposed.
        /// </summary>
        WinHook hook = null;
        /// <summary>
        /// Read only when the grid is first created, so changing it later has no effect on an
        /// existing grid.
        /// </summary>
        public bool ShowHeader = true;
        public int HeaderHeight = 1;
        /// <summary>
        /// When true, or when the editor acts like a popup link, ShowResults sets the popup height
        /// from the row count.
        /// </summary>
        public bool AdjustResultsHeight = false;
        /// <summary>
        /// Win32 GDI query used by getScalingFactor. A TypeLoadException from it is caught there
        /// and the DPI is taken from Graphics instead.
        /// </summary>
        [DllImport("gdi32.dll")]
        static extern int GetDeviceCaps(IntPtr hdc, int nIndex);
        /// <summary>
        /// Index values passed to GetDeviceCaps; getScalingFactor returns only the LOGPIXELSX
        /// result.
        /// </summary>
        public enum DeviceCap
        {
            VERTRES = 10,
            DESKTOPVERTRES = 117,
            LOGPIXELSY = 90,
            LOGPIXELSX = 88 
        }

        /// <summary>
        /// Delegates repositioning to the host, which ShowResults also calls at the end of every
        /// show.
        /// </summary>
        public void Relocate()
        {
            ParentOperator.Adjust();
        }

        /// <summary>
        /// True only while a live popup window exists and is visible. Accepting and most key
        /// handling are gated on it.
        /// </summary>
        public bool IsShowingResults
        {
            get
            {
                return ResultsParent != null &&  !ResultsParent.IsDisposed && ResultsParent.Visible;
            }
        }

        public bool IsAccepting { get; private set; }

        private AutoCompleteTextEditor editor;
        public AutoCompleteTextEditor Editor
        {
            get { return editor; }
            set { editor = value; }
        }

        /// <summary>
        /// Backing value for PopupSize. The getter overwrites it with PopupSizeFunc's result
        /// whenever a function is assigned.
        /// </summary>
        private Size popupSize;
        public Func<object, Size> PopupSizeFunc;
        /// <summary>
        /// Size in unscaled units. Each read calls PopupSizeFunc when it is set and caches the
        /// result, so a size stored by the setter, including one loaded from configuration, is
        /// replaced on the next read whenever the function exists.
        /// </summary>
        public Size PopupSize
        {
            get
            {
                if (PopupSizeFunc != null)
                    popupSize = PopupSizeFunc(this);

                return popupSize;
            }

            set { popupSize = value; }
        }


        /// <summary>
        /// PopupSize converted to screen pixels with UiHelper.ScaleSize, applied to width and
        /// height separately.
        /// </summary>
        public Size RealPopupSize
        {
            get
            {
                return new Size(UiHelper.ScaleSize(PopupSize.Width), UiHelper.ScaleSize(PopupSize.Height));
            }
        }

        /// <summary>
        /// Lets key handling run before any show has assigned a host.
        /// </summary>
        void MakeParentOperatorIfNull()
        {
            if (ParentOperator == null)
                ParentOperator = new PopupOperator();
        }
        /// <summary>
        /// Set on each ShowResults call. When true, rich text cells are tagged with a null query
        /// instead of the editor's text.
        /// </summary>
        private bool allResults = false;
        /// <summary>
        /// Key suffix for saved layout and size. ShowResults builds it as scope configuration, "_",
        /// then editor name; for example "Orders" and "txtCustomer" give "Orders_txtCustomer".
        /// Without a scope it is just the editor name.
        /// </summary>
        private string configName;
        private string moduleName;
        /// <summary>
        /// When set, MakeGridColumns builds plain columns from these field names and ignores
        /// ColumnSettings. When both are null, the grid auto-populates columns from the data
        /// source.
        /// </summary>
        public string[] ColumnNames = null;
        public List<ColumnSettings> ColumnSettings = null;

        /// <summary>
        /// Raised while MakeGridColumns builds columns and restores the layout, so the column
        /// events fired by that work don't mark the layout as user-modified.
        /// </summary>
        bool isMakingColumns = false;
        /// <summary>
        /// Raised for the whole of ShowResults, so sizing done while showing doesn't mark the popup
        /// size as user-modified.
        /// </summary>
        bool isChangingSize = false;

        /// <summary>
        /// Finds a comparable id for a row: the first column of a DataRow or DataRowView, or the
        /// Uid of an IUid. Anything else returns null and can never be matched.
        /// </summary>
        private object TryGetUid(object ob)
        {
            var dr = ob as DataRow;
            if (dr != null)
                return dr[0];
            var drw = ob as DataRowView;
            if (drw != null)
                return drw[0];
            var iu = ob as IUid;
            if (iu != null)
                return iu.Uid;
            return null;
        }

        public void ShowResults(ViewScope scope, object queryResults, bool allResults)
        {
            // Each show starts with clean modification flags, so HideResults saves only layout or
            // size changed during this showing.
            wasLayoutModified = false;
            wasSizeModified = false;
            isChangingSize = true;


            this.allResults = allResults;
            // Uses the editor control's name, falling back to its repository item's name when the
            // control has none.
            if (((Control)Editor).Name.IsNullOrEmpty())
                configName = ((DevExpress.XtraEditors.Repository.RepositoryItem)Editor.Properties).Name;
            else
                configName = ((Control)Editor).Name;

            if (scope != null)
            {
                configName = scope.ConfigurationName + "_" + configName;
                moduleName = scope.ModuleName;
            }

            MakeParentOperatorIfNull();
            // Host, grid and hook are created only when nothing is showing. A repeated call while
            // visible only rebinds the data and refocuses.
            if (!IsShowingResults)
            {
                if (ResultsParent == null || ResultsParent.IsDisposed)
                {
                    ResultsParent = ParentOperator.MakeParent(this.Editor);
                    // When the window goes away the hook is released and ResultsParent is cleared,
                    // so the next show creates both again.
                    ResultsParent.Disposed += (o, e) => {
                        KillHook();
                        ResultsParent = null;
                    };
                }
                MakeGrid(queryResults);
                if (hook == null)
                {
                    // The hook attaches to the editor form's window handle, so the editor must
                    // already sit on a form before the first show.
                    hook = new WinHook(this.Editor);
                    hook.AssignHandle(Editor.FindForm().Handle);
                }
            }
            // Columns are built only while the grid has none, but the saved size and layout are
            // reapplied on every call.
            MakeGridColumns();

            // Binding happens after columns exist, so with ColumnNames or ColumnSettings
            // auto-population is already switched off.
            gridControl.DataSource = queryResults;

            // The row to focus is identified by the found object's id first, then the editor's
            // UniqueId, then the binding operator's current uid; the first non-null source wins.
            object uid = null;

            if (editor.FoundObject != null)
            {
                uid = TryGetUid(editor.FoundObject);
            }
            else if (editor.UniqueId != null)
            {
                uid = editor.UniqueId;
            }
            else if (editor.BusinessBindingOperator != null)
            {
                uid = editor.BusinessBindingOperator.GetCurrentUid();
            }
            if (uid != null)
            {
                // Ids are compared as strings, so an int 42 in the row matches a uid "42". The
                // scan follows grid row order and stops at the first match.
                string suid = uid.ToString();
                for (int i = 0; i < gridView.RowCount; i++)
                {
                    var rh = gridView.GetRowHandle(i);
                    var r = gridView.GetRow(rh);
                    var ruid = TryGetUid(r);
                    if (ruid != null && suid.Equals(ruid.ToString()))
                    {
                        gridView.FocusedRowHandle = rh;
                        // The delayed step moves focus one row up and, if that moved it, back down
                        // again, leaving the row above the match in view. When the match is the
                        // first row, MovePrev doesn't change focus and nothing more runs.
                        Sync.SyncDelayed = () =>
                        {
                            gridView.MovePrev();
                            if (gridView.FocusedRowHandle != rh)
                            {
                                Sync.SyncDelayed = () =>                                
                                {
                                    gridView.MoveNext();
                                    if (gridView.IsRowVisible(rh) == DevExpress.XtraGrid.Views.Grid.RowVisibleState.Hidden)
                                        gridView.MakeRowVisible(rh, false);
                                };
                            }
                        };
                        break;
                    }
                }
            }
            else
            {
                //only one column
                if (gridView.Columns.Count == 1)
                {
                    // Without any uid, a grid with exactly one column is searched for a cell equal
                    // to the editor's EditValue. A null cell counts as "", so it matches an empty
                    // value. The test uses Equals, so a boxed 5 doesn't match the string "5".
                    for(int i=0;i< gridView.RowCount;i++)
                    {
                        var rh = gridView.GetRowHandle(i);
                        var val = gridView.GetRowCellValue(rh, gridView.Columns[0]);
                        if (val == null) val = "";
                        if (val.Equals(editor.EditValue))
                        {
                            gridView.FocusedRowHandle = rh;
                            // Scrolls only when the focused row is hidden; a visible row stays
                            // where it is.
                            Sync.SyncDelayed = () =>
                            {
                                if (gridView.IsRowVisible(rh) == DevExpress.XtraGrid.Views.Grid.RowVisibleState.Hidden)
                                    gridView.MakeRowVisible(rh, false);
                            };



                            break;
                        }
                    }
                    
                }
            }


            // The window is shown before ParentOperator.ShowParent, ApplyHeight and Adjust run.
            if (!ResultsParent.Visible)
            {
                ResultsParent.Show();
            }
            if (ParentOperator != null)
            {
                ParentOperator.ShowParent();
            }
            if (AdjustResultsHeight || (Editor != null && Editor.Properties.ActLikePopupLink) )
            {
                // Each row counts as RowHeight + 1. With RowHeight 25 and 4 results plus a header
                // this gives 26 * 4 + 26 = 130, and ApplyHeight receives 131.
                int h = gridView.RowHeight + 1;
                int howManyRows = 0;
                // An ICollection is checked first and a DataTable second. Any other source, or a
                // non-positive row height with an ICollection, counts as zero rows, leaving only
                // the header height.
                if (queryResults is System.Collections.ICollection && h>0)
                {
                    howManyRows = h * ((System.Collections.ICollection)queryResults).Count;
                }
                else if (queryResults is System.Data.DataTable)
                {
                    howManyRows = h * ((System.Data.DataTable)queryResults).Rows.Count;
                }
                if(gridView.OptionsView.ShowColumnHeaders)
                    howManyRows += h;
                ParentOperator.ApplyHeight(howManyRows + 1);
                
            }
            ParentOperator.Adjust();
            // From here on, grid resizes are treated as user resizing again.
            isChangingSize = false;
            // Raised once per show, so listeners learn the current selection after rebinding and
            // refocusing.
            if(SelectedChanged!=null)
                SelectedChanged(this, EventArgs.Empty);
        }
        /// <summary>
        /// Builds columns only into an empty grid, then applies the saved popup size and grid
        /// layout for configName on every call.
        /// </summary>
        void MakeGridColumns()
        {
            // DPI from getScalingFactor, for example 96 at 100% and 144 at 150%; only html columns
            // below use it.
            int scale = getScalingFactor();
            isMakingColumns = true;
            if (ColumnNames != null)
            {
                gridView.OptionsBehavior.AutoPopulateColumns = false;
                gridView.OptionsFilter.AllowFilterEditor = false;
                // Columns are added only to an empty grid, so the list is read on the first show
                // after the grid is created.
                if (ColumnNames != null && gridView.Columns.Count == 0)
                {
                    int i = 0;
                    foreach (var cn in ColumnNames)
                    {
                        var gc = gridView.Columns.Add();
                        gc.FieldName = cn;
                        gc.Name = "col" + cn;
                        gc.OptionsColumn.AllowEdit = false;
                        gc.Visible = true;
                        gc.VisibleIndex = i++;
                        // Captions are localized in the "Column" group, with the field name as
                        // key.
                        gc.Caption = Cops.Localization.LocalizeString("Column", cn);
                        gc.OptionsColumn.AllowGroup = DefaultBoolean.False;
                        gc.OptionsFilter.AllowFilter = false;
                        gc.OptionsFilter.AllowAutoFilter = false;
                        // An empty name gives an unbound string column whose cells show each row's
                        // ToString. Each such column subscribes its own handler, which answers
                        // only for its own column.
                        if (cn == string.Empty)
                        {
                            gc.FieldName = "uuuuuuu";
                            gc.Caption = "";
                            gc.UnboundType = DevExpress.Data.UnboundColumnType.String;
                            gridView.CustomUnboundColumnData += (o, e) =>
                            {
                                if (e.IsGetData && e.Column == gc)
                                {
                                    var row = e.Row;
                                    string stringRow = row.ToString();
                                    e.Value = stringRow;
                                }
                            };


                        }
                    }
                }
            }
            else if (ColumnSettings != null)
            {
                gridView.OptionsBehavior.AutoPopulateColumns = false;
                if (gridView.Columns.Count == 0)
                {
                    int i = 0;
                    foreach (var cn in ColumnSettings)
                    {
                        // Columns whose AppVarSettings exist but don't fit are skipped without
                        // using a VisibleIndex, so later columns close the gap.
                        if (cn.AppVarSettings != null && !cn.AppVarSettings.Fits)
                            continue;
                        var gc = gridView.Columns.Add();

                        string nameToUse = null;
                        // Caption precedence: an explicit Caption first; otherwise NameDisplayKey,
                        // or Name when that is null, localized under "Column" if
                        // LocalizeDisplayKey is set, else used as is.
                        nameToUse = cn.NameDisplayKey == null ? cn.Name : cn.NameDisplayKey;
                        string cnFinal = null;
                        if (cn.Caption != null)
                            cnFinal = cn.Caption;
                        else
                        {
                            if (cn.LocalizeDisplayKey)
                                cnFinal = Cops.Localization.LocalizeString("Column", nameToUse);
                            else
                                cnFinal = nameToUse;
                        }
                        
                        gc.Caption = cnFinal;
                        // The Tag links the column back to its ColumnSettings, where the hint and
                        // display-text handlers look it up.
                        gc.Tag = cn;
                        gc.FieldName = cn.FieldName;
                        gc.Name = "col" + cn.FieldName;
                        gc.OptionsColumn.AllowEdit = false;
                        gc.Visible = true;
                        gc.VisibleIndex = i++;
                        gc.OptionsFilter.AllowFilter = false;
                        gc.OptionsFilter.AllowAutoFilter = false;
                        if (!cn.ShowHeaderText)
                            gc.OptionsColumn.ShowCaption = false;



                        // Width is applied only when positive, but FixedWidth pins both limits to
                        // the scaled width even when Width is zero.
                        int columnWidth = UiHelper.ScaleSize(cn.Width);
                        if (cn.Width > 0)
                            gc.Width = columnWidth;
                        if (cn.FixedWidth)
                        {
                            gc.MaxWidth = columnWidth;
                            gc.MinWidth = columnWidth;
                        }
                        if (cn.Sort)
                            gc.SortOrder = ColumnSortOrder.Ascending;
                        // FieldNameSortGroup lets sorting and grouping use a different field from
                        // the one displayed.
                        if (cn.SortFieldName != null)
                            gc.FieldNameSortGroup = cn.SortFieldName;
                        // Grouping by this column triggers the EndGrouping handler in MakeGrid,
                        // which expands all groups.
                        if (cn.Group)
                        {
                            gc.Group();
                        }
                        // This check runs after FieldName was set, so an empty Name replaces the
                        // configured field with the unbound text column, as in the ColumnNames
                        // branch.
                        if (cn.Name == string.Empty)
                        {
                            gc.FieldName = "uuuuuuu";
                            gc.Caption = "";
                            gc.UnboundType = DevExpress.Data.UnboundColumnType.String;
                            gridView.CustomUnboundColumnData += (o, e) =>
                            {
                                if (e.IsGetData && e.Column == gc)
                                {
                                    var row = e.Row;
                                    string stringRow = row.ToString();
                                    e.Value = stringRow;
                                }
                            };


                        }
                        // Image cells use a clipped picture editor 40 high with a blank NullText.
                        // The repository item is registered with the grid as well as assigned to
                        // the column.
                        if (cn.FormatType == "image")
                        {
                            var pi = new RepositoryItemPictureEdit();                            
                            pi.NullText = " ";
                            gc.ColumnEdit = pi;
                            gridControl.RepositoryItems.Add(pi);
                            pi.CustomHeight = 40;
                            pi.SizeMode = PictureSizeMode.Clip;
                        }
                        else if(cn.FormatType == "html")
                        {
                            var ri = new RepositoryItemRichTextEdit();
                            ri.DocumentFormat = DevExpress.XtraRichEdit.DocumentFormat.Html;
                            // scale holds a DPI value here, so at 96 DPI the test is true and an
                            // indent of 4 is set, while at 120 DPI or more it isn't.
                            if(scale<100)
                                ri.VerticalIndent = 4;
                            ri.Appearance.TextOptions.Trimming = Trimming.EllipsisPath;
                            gc.ColumnEdit = ri;
                            gridControl.RepositoryItems.Add(ri);
                            gc.DisplayFormat.FormatString = cn.Format;
                            // Cell height follows DPI: 40 at 96 DPI, 50 at 120 and 60 at 144.
                            double scaling1 = (double)scale / 96.0;
                            ri.CustomHeight = (int)((double)40 * scaling1);
                        }
                        else if (cn.Format != null)
                            ApplyFormat(gc.DisplayFormat, cn.FormatType, cn.Format);
                    }
                }
            }
            else
            {
                // With neither list, columns come from the data source when it is bound.
                gridView.OptionsBehavior.AutoPopulateColumns = true;
            }

            #region appearance
            // The saved popup size is stored as "width,height" in unscaled units, for example
            // "400,300". It is applied through ApplySize on every show, repeat shows included.
            object v = Cops.Configurations["ScopeData.LookupConfig_ResultsSize." + configName];
            if (v != null)
            {
                string[] size = ((string)v).Split(',');
                int sx = int.Parse(size[0]);
                int sy = int.Parse(size[1]);
                PopupSize = new Size(sx,sy);
                ParentOperator.ApplySize(PopupSize);
            }

            //load saved layout
            v = Cops.Configurations["ScopeData.LookupConfig_GridResultsView." + configName];
            if (v != null)
            {
                // The layout XML is stored as text and turned back into ASCII bytes so
                // RestoreLayoutFromStream can read it.
                var bytes = Encoding.ASCII.GetBytes((string)v);
                var ms = new System.IO.MemoryStream(bytes);
                // Min and max widths are scaled before restoring. Widths are scaled after
                // restoring only when auto width is off, since HideResults stores widths divided
                // by the scale factor.
                foreach (GridColumn c in gridView.Columns)
                {
                    if (c.MaxWidth > 0)
                        c.MaxWidth = UiHelper.ScaleSize(c.MaxWidth);
                    if (c.MinWidth > 0)
                        c.MinWidth = UiHelper.ScaleSize(c.MinWidth);
                }
                gridView.RestoreLayoutFromStream(ms);
                if (gridView != null)
                {
                    if (!gridView.OptionsView.ColumnAutoWidth)
                    {
                        {
                            foreach (GridColumn c in gridView.Columns)
                            {
                                c.Width = UiHelper.ScaleSize(c.Width);
                            }
                        }
                    }
                }
                ms.Close();
                ms.Dispose();

            }
            #endregion
            // Column events from here on count as user changes again.
            isMakingColumns = false;
        }

        /// <summary>
        /// Changes only FormatType and FormatString of the given FormatInfo, and formatString must
        /// not be null. An uppercase first letter such as "N2" keeps the existing type, and the
        /// string stays "N2".
        /// </summary>
        internal static void ApplyFormat(FormatInfo formatInfo, string formatType, string formatString)
        {
            // Only the first character selects the type: 'n' means numeric, and 'd' or 'g' mean
            // date. Any other format keeps the existing FormatType. Non-date strings are
            // uppercased, so "n2" becomes "N2".
            if (formatString.IndexOf('n') == 0)
            {
                //format numeric
                formatInfo.FormatType = DevExpress.Utils.FormatType.Numeric;
            }
            else if (formatString.IndexOf('d') == 0 || formatString.IndexOf('g') == 0)
            {
                //format date
                formatInfo.FormatType = DevExpress.Utils.FormatType.DateTime;
                // Returning here keeps the date string's case, which matters because .NET standard
                // date specifiers differ by case: "d" is the short date and "D" the long date.
                formatInfo.FormatString = formatString;
                return;
            }
            formatInfo.FormatString = formatString.ToUpper();
        }

        /// <summary>
        /// Releasing the handle detaches the hook from the form. Clearing the field lets
        /// ShowResults create a new hook next time.
        /// </summary>
        void KillHook()
        {
            if (hook != null)
                hook.ReleaseHandle();
            hook = null;
        }

        /// <summary>
        /// Returns the desktop's horizontal logical DPI, not a percentage: for example 96 at 100%
        /// scaling and 144 at 150%.
        /// </summary>
        int getScalingFactor()
        {
            // Graphics for the null window handle refers to the desktop. Its HDC is released
            // before the Graphics is disposed on both return paths.
            Graphics g = Graphics.FromHwnd(IntPtr.Zero);
            IntPtr desktop = g.GetHdc();
            int logPixelsX;
            try
            {
                int dotsPerInchY = GetDeviceCaps(desktop, (int)DeviceCap.VERTRES);
                int dotsPerInchYScaled = GetDeviceCaps(desktop, (int)DeviceCap.DESKTOPVERTRES);

                logPixelsX = GetDeviceCaps(desktop, (int)DeviceCap.LOGPIXELSX);
            }
            catch (TypeLoadException)
            {
                // Without gdi32 (WinForms on Mono) the desktop's DPI comes from its Graphics.
                g.ReleaseHdc(desktop);
                logPixelsX = (int)g.DpiX;
                g.Dispose();
                return logPixelsX;
            }
            g.ReleaseHdc(desktop);
            g.Dispose();
            return logPixelsX;
        }

        /// <summary>
        /// The hint for the row hovered last. The delayed tooltip reads it when it fires, so it
        /// always shows the most recent hint.
        /// </summary>
        private HintSettings currentHint = null;
        /// <summary>
        /// Debounces hints. Each move onto a new row reschedules it, and the tooltip appears only
        /// if the cursor is still on the same cell when it runs.
        /// </summary>
        LatencyController lc = new LatencyController { Latency = 500 };
        /// <summary>
        /// Row handle whose hint was last computed, so moving within the same row neither
        /// recomputes nor reschedules.
        /// </summary>
        int LastHintRowHandle = -2;
        bool lcDisposeHooked = false;
        /// <summary>
        /// Set once lc.ToExecute and the grid's Disposed handler are attached. Disposal clears it,
        /// so a new grid attaches them again.
        /// </summary>
        bool lcInitiated = false;

        /// <summary>
        /// Reads the selection through the editor's ResultsViewOperator, has the editor's
        /// QueryOperator turn it into text, and passes both to AcceptObjectWithText.
        /// </summary>
        private void WhenResultAccepted()
        {
            var selected = Editor.ResultsViewOperator.GetSelected();
            var s = Editor.QueryOperator.GetAcceptedResultString(selected);
            Editor.AcceptObjectWithText(selected, s);
        }

        /// <summary>
        /// Does nothing when the popup isn't visible, so accept calls made after hiding have no
        /// effect.
        /// </summary>
        public void AcceptResults()
        {
            if (IsShowingResults)
            {
                WhenResultAccepted();            
            }
        }


		/// <summary>
		/// Copied into the grid's RowAutoHeight only when the grid is created.
		/// </summary>
		public bool RowAutoHeight { get; set; }        
        
		/// <summary>
		/// Raised when the focused row changes and at the end of each ShowResults.
		/// </summary>
		public event EventHandler SelectedChanged;
        /// <summary>
        /// Raised once per grid creation, after every handler is attached, so subscribers can
        /// adjust the new grid.
        /// </summary>
        public event EventHandler AfterMakeGrid;
        /// <summary>
        /// Builds the panel, grid and their handlers only when gridControl is null or disposed; a
        /// live grid is reused as it is.
        /// </summary>
        void MakeGrid(object results)
        {
                
            if (gridControl == null || gridControl.IsDisposed)
            {
                var pc = new PanelControl();
                pc.BorderStyle = BorderStyles.NoBorder;
                ControlsParent = pc;
                ControlsParent.Dock = DockStyle.Fill;
                ControlsParent.Visible = true;
                ControlsParent.Parent = ResultsParent;

                gridControl = new DevExpress.XtraGrid.GridControl();
                gridControl.Dock = DockStyle.Fill;
                gridView = new DevExpress.XtraGrid.Views.Grid.GridView(gridControl);
                // After grouping, all groups are expanded and, after a delay of 10, focus moves to
                // row handle 0, the first data row.
                gridView.EndGrouping += (o, e) =>
                {
                    gridView.ExpandAllGroups();
                    Sync.SynchronizeDelayed(10, () =>
                    {
                        if (gridView == null || gridControl.IsDisposed)
                            return;
                        gridView.FocusedRowHandle = 0;
                    });
                };

                gridView.OptionsView.ShowColumnHeaders = ShowHeader;
                gridView.OptionsBehavior.Editable = false;
                gridView.OptionsView.ShowGroupPanel = false;
                gridView.OptionsView.ShowDetailButtons = false;
                gridView.OptionsView.ShowHorzLines = false;
                gridView.OptionsView.EnableAppearanceEvenRow = true;
                gridView.OptionsDetail.EnableMasterViewMode = false;
                gridView.OptionsView.RowAutoHeight = RowAutoHeight;
                gridView.Appearance.FocusedCell.ForeColor = SystemColors.HighlightText;
                gridView.Appearance.FocusedCell.BackColor = SystemColors.Highlight;
                gridView.Appearance.FocusedCell.BackColor2 = SystemColors.Highlight;
                // Focus changes are forwarded as SelectedChanged and ignored once the grid is
                // disposed.
                gridView.FocusedRowChanged += (o, e) =>
                {
                    if (gridControl == null || gridControl.IsDisposed)
                        return;
                    if (SelectedChanged != null)
                        SelectedChanged(this, EventArgs.Empty);
                  


                };
                // Row height 25 is the base for the height calculation in ShowResults.
                gridView.RowHeight = 25;
                gridView.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(gridView_CustomColumnDisplayText);
                gridView.OptionsView.ShowIndicator = false;
                gridControl.MainView = gridView;
                gridControl.Cursor = Cursors.Hand;
                gridControl.Dock = DockStyle.Fill;
                gridControl.Parent = ControlsParent;

                // A click on a row accepts it through InterpretMouseClick.
                gridView.Click += (o, e) =>
                {
                    InterpretMouseClick();
                };

                gridView.MouseLeave += (o, e) =>
                {
                    ttc.HideHint();
                };
                // Hints show only over row cells of columns tagged with a ColumnSettings that
                // supplies GetHint; anywhere else the hint is hidden.
                gridView.MouseMove += (o, e) =>
                {
                    
                        GridHitInfo hi = gridView.CalcHitInfo(e.Location);
                        if (hi.HitTest == GridHitTest.RowCell)
                        {
                            var thisColumn = hi.Column;
                            if (thisColumn != null && thisColumn.Tag is ColumnSettings)
                            {
                                var cs = thisColumn.Tag as ColumnSettings;
                                if (cs.GetHint != null)
                                {
                                    if (LastHintRowHandle == hi.RowHandle)
                                        return;
                                    LastHintRowHandle = hi.RowHandle;
                                    var rowObject = gridView.GetRow(hi.RowHandle);

                                    // A null result from GetHint hides any current hint instead of
                                    // scheduling one.
                                    currentHint = cs.GetHint(rowObject);
                                    
                                    if (currentHint != null)
                                    {
                                        if (!lcInitiated)
                                        {
                                            gridControl.Disposed += (o2, e2) =>
                                            {
                                                lc.CancelSchedule();
                                                lc.ToExecute = null;
                                                lcInitiated = false;
                                            };
                                            lcInitiated = true;
                                            // The delegate is attached once and reads
                                            // lc.ContextObject, which each schedule replaces with
                                            // the latest hit info.
                                            lc.ToExecute = () =>
                                            {
                                                if (gridControl == null || gridControl.IsDisposed)
                                                    return;
                                                // Skipped unless the grid's form or the editor's
                                                // form is the active form.
                                                if (gridControl.FindForm() != Form.ActiveForm && editor.FindForm() != Form.ActiveForm)
                                                    return;
                                                
                                                var hi2 = gridView.CalcHitInfo(gridControl.PointToClient(Cursor.Position));
                                                var hitInfo = lc.ContextObject as GridHitInfo;
                                                // Shown only if the cursor is still over the same
                                                // column and row that scheduled it, placed to the
                                                // right of the cursor.
                                                if (hi2.Column == hitInfo.Column && hi2.RowHandle == hitInfo.RowHandle)
                                                {
                                                    var toi = new ToolTipControllerShowEventArgs(this.gridControl, null, null, null,
                                                    ToolTipLocation.RightCenter, false, true, 10, ToolTipIconType.None, ToolTipIconSize.Small, null, -1, null, null);
                                                    toi.SuperTip = MakeSuperToolTip(currentHint);
                                                    ttc.ShowHint(toi, Cursor.Position);
                                                }
                                            };
                                        }
                                        lc.ContextObject = hi;
                                        lc.Schedule();
                                    }
                                    else
                                        ttc.HideHint();
                                    


                                }
                                else
                                {
                                    ttc.HideHint();
                                }
                            }
                        }
                        else
                            ttc.HideHint();
                   
                };
                // Return inside the grid accepts and hides through a delayed call, after the key
                // event has finished.
                gridView.KeyUp += (o, e) =>
                {
                    if (e.KeyData == Keys.Return)
                    {
                        Sync.SyncDelayed = () =>
                        {
                            AcceptResults();
                            HideResults();
                        };
                    }
                };

                #region grid post layout changed event subscription

                // Width, column and position changes made outside MakeGridColumns mark the layout
                // for saving in HideResults.
                gridView.ColumnWidthChanged += (o, e) =>
                    {
                        if (!isMakingColumns)
                            wasLayoutModified = true;
                    };
                gridView.ColumnChanged += (o, e) =>
                    {
                        if (!isMakingColumns)
                            wasLayoutModified = true;
                    };
                gridView.ColumnPositionChanged += (o, e) =>
                    {
                        if (!isMakingColumns)
                            wasLayoutModified = true;
                    };
                // Resizes made outside ShowResults mark the popup size for saving.
                gridControl.SizeChanged += (o, e) =>
                {
                    if (!isChangingSize)
                        wasSizeModified = true;
                };
                #endregion
                // Tracks the row under the mouse, publishes it as HotTracked and raises
                // HotTrackedChanged; HotTracked is null when no cell is tracked.
                var hotTrack = new GridControlHelpers.HotTrack();
                hotTrack.trackFullRow = true;
                hotTrack.InitHotTrack(gridControl, gridView);
                hotTrack.HotTrackChanged += (o, e) =>
                {
                    if (gridControl == null || gridControl.IsDisposed)
                        return;
                    if (hotTrack.hotTrackCell == null)
                        HotTracked = null;
                    else
                    {

                        var rh = gridView.GetRowHandle(hotTrack.HotTrackCell.Row);
                        HotTracked = gridView.GetRow(rh);
                    }
                    if (HotTrackedChanged != null)
                        HotTrackedChanged(this, EventArgs.Empty);

                };


                if (AfterMakeGrid != null)
                    AfterMakeGrid(this, EventArgs.Empty);


            }
        }

        /// <summary>
        /// Row object under the mouse, set by the hot-track handler.
        /// </summary>
        Object HotTracked = null;
		/// <summary>
		/// Returns the hovered row, unwrapping a DataRowView into its DataRow as GetSelected does.
		/// </summary>
		public object GetHotTracked()
        {
            var result = HotTracked;
            if (result is DataRowView)
            {
                result = ((System.Data.DataRowView)result).Row;
            }
            return result;
        }

		public event EventHandler HotTrackedChanged;
        
        private string openTag = "<b style=\"font-size:80%; background-color:#FF9080\" >";
        private string closeTag = "</b>";

        /// <summary>
        /// Static, so every instance shares one tooltip controller; shown hints close after an
        /// auto-pop delay of 5000 ms.
        /// </summary>
        private static DevExpress.Utils.ToolTipController ttc = new ToolTipController {AutoPopDelay = 5000 };

        /// <summary>
        /// Adds a title when the header image or text exists, then the content and the footer, each
        /// preceded by a separator. A null hint yields an empty tooltip.
        /// </summary>
        private SuperToolTip MakeSuperToolTip(HintSettings hint)
        {
            SuperToolTip ttc = new SuperToolTip();
            if (hint == null)
                return ttc;
            if (hint.HeaderImage != null || hint.HeaderText != null)
            {
                ttc.Items.Add(new ToolTipTitleItem
                {
                    Image = hint.HeaderImage,
                    Text = hint.HeaderText
                });
            }
            if (hint.ContentText != null)
            {
                ttc.Items.Add(new ToolTipSeparatorItem());
                ttc.Items.Add(new ToolTipItem { Text = hint.ContentText });
            }
            if (hint.FooterText != null)
            {
                ttc.Items.Add(new ToolTipSeparatorItem());
                ttc.Items.Add(new ToolTipTitleItem { Text = hint.FooterText });
            }
            return ttc;
        }
        
        /// <summary>
        /// Picks the display text in order: search columns use their tagged function,
        /// ColumnSettings use their own function or localization, then rich text columns get the
        /// query word marked.
        /// </summary>
        private void gridView_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column.Tag != null)
            {
                //if it's a search column then the display text should
                //be marked from the query word

                // or it's a data coulmn that may have to be localized
                if (e.Column.Tag is SearchColumnSettings)
                {
                    var ss = (SearchColumnSettings)e.Column.Tag;
                    var func = ss.GetDisplayTextTagged;
                    if (func != null)
                    {
                        // ListSourceRowIndex is a data source index, so it is mapped to a row
                        // handle before the row is fetched.
                        var ro = gridView.GetRow(gridView.GetRowHandle(e.ListSourceRowIndex));
                        e.DisplayText = func(ro, Editor.Text);
                    }
                    // Search columns return here even without a function, so their text is never
                    // localized or tagged below.
                    return;
                }
                else if(e.Column.Tag is ColumnSettings)
                {
                    var cs = (ColumnSettings)e.Column.Tag;
                    var func = cs.GetDisplayText;
                    if (func != null)
                    {
                        var ro = gridView.GetRow(gridView.GetRowHandle(e.ListSourceRowIndex));
                        e.DisplayText = func(ro);
                        // A column's own display function wins and skips the rich text tagging
                        // below.
                        return;
                    }
                    else if (cs.LocalizeData) //in case there is no own GetDisplayText method we are localizing anyway
                    {
                        // Without one, LocalizeData translates the default text in the
                        // "DataValueDisplayName" group, and tagging below still applies.
                        e.DisplayText = Cops.Localization.LocalizeString("DataValueDisplayName", e.DisplayText);
                    }
				}
            }
			// Rich text columns mark the editor's text with TagFoundString, or pass null when all
			// results are shown.
			if (e.Column.ColumnEdit != null && e.Column.ColumnEdit is RepositoryItemRichTextEdit)
			{
				if (!allResults)
					e.DisplayText = e.DisplayText.TagFoundString(Editor.Text);
				else
					e.DisplayText =  e.DisplayText.TagFoundString(null);
			}
        }

        /// <summary>
        /// Returns at once when there is no live grid or visible popup. Otherwise a pool thread
        /// waits 100 ms, rechecks and may hide.
        /// </summary>
        public void HideResultsWhenNeeded()
        {
            if (gridControl == null || gridControl.IsDisposed)
                return;
            if (ResultsParent == null || ResultsParent.IsDisposed || !ResultsParent.Visible)
                return;
            //if its not visible we don't need to hide it
            ThreadPool.QueueUserWorkItem(new WaitCallback((object ob) =>
            {
                // Because of the delay, the check sees where focus has moved within the next 100
                // ms.
                System.Threading.Thread.Sleep(100);
                if (ResultsParent == null || !ResultsParent.Visible)
                    return;

                if (!Editor.Visible || Editor.IsDisposed)
                    return;
                var form = Editor.FindForm();

                    if (form == null || form.IsDisposed)
                        return;

                    // The final checks and the hide run through Sync.Synchronize, since they touch
                    // controls.
                    Sync.Synchronize(() =>
                    {
                        if (ResultsParent == null || !ResultsParent.Visible)
                            return;
                        if (!Editor.Visible || Editor.IsDisposed)
                            return;
                        // Hides only when no focused control is found; focus on any control keeps
                        // the popup open.
                        var a = SELTENIX.Core.Client.WinHelpers.GetFocusedControl();

                        bool needsHiding = false;

                        if (a == null)
                        {
                            needsHiding = true;
                        }

                        if (ResultsParent == null || !ResultsParent.Visible) 
                            return;
                        if (needsHiding)
                            HideResults();
                    });

            }));
        }

        /// <summary>
        /// Set by grid events outside column building and cleared at each show. They tell
        /// HideResults whether to write the layout and the size.
        /// </summary>
        bool wasLayoutModified = false;
        bool wasSizeModified = false;

        /// <summary>
        /// Saves layout and size only while the grid is visible, a config name exists and results
        /// are showing. The hook is released and the host hidden in every case.
        /// </summary>
        public void HideResults()
        {
            if (gridControl != null && gridControl.Visible)
            {
                if (configName != null && gridView != null && !gridView.IsDisposing && IsShowingResults)
                {
                    if (wasLayoutModified)
                    {
                        var ms = new System.IO.MemoryStream();
                        gridView.SaveLayoutToStream(ms);
                        ms.Position = 0;
                        string layoutString = null;
                        // At any scale other than 100, every layout element whose name attribute
                        // is "Width" is scaled back to 100%. A width of 150 at scale 150 is stored
                        // as 100, which MakeGridColumns scales up again on restore.
                        if (UiHelper.GetScale() != 100)
                        {
                            XmlDocument doc = new XmlDocument();
                            doc.XmlResolver = null;
                            ms.Position = 0;
                            doc.Load(ms);
                            foreach (XmlElement i in doc.GetAllElements())
                            {
                                if (i.GetAttribute("name") == "Width")
                                {
                                    var val = int.Parse(i.InnerText);
                                    i.InnerXml = (val * 100 / UiHelper.GetScale()).ToString();
                                }
                            }
                            layoutString = doc.OuterXml;
                        }
                        else
                        {
                            // At scale 100 the layout XML is stored exactly as written.
                            var sr2 = new StreamReader(ms);
                            layoutString = sr2.ReadToEnd();
                            sr2.Dispose();
                        }

                        Cops.Configurations["ScopeData.LookupConfig_GridResultsView." + configName] = layoutString;
                        ms.Close();
                        ms.Dispose();
                    }
                    
                    if (wasSizeModified)
                    {
                        // The saved size is the panel's client area converted back to unscaled
                        // units and stored as "width,height".
                        var sizeX = UiHelper.ReverseScaleSize(ControlsParent.ClientSize.Width);
                        var sizeY = UiHelper.ReverseScaleSize(ControlsParent.ClientSize.Height);
                            
                        Cops.Configurations["ScopeData.LookupConfig_ResultsSize." + configName] = sizeX.ToString() + "," + sizeY.ToString();            
                    }

                }
            }
            KillHook();
            if (ParentOperator != null)
                ParentOperator.HideParent();
    
        }
        /// <summary>
        /// Returns the focused row object, unwrapping a DataRowView to its DataRow; the grid must
        /// already exist.
        /// </summary>
        public object GetSelected()
        {
            var selected = gridView.GetFocusedRow();

            if (selected is System.Data.DataRowView)
            {
                selected = ((System.Data.DataRowView)selected).Row;
            }

            return selected;
        }

        /// <summary>
        /// The host sees every key first; after that, keys are handled only while results show.
        /// Returning true consumes the key.
        /// </summary>
        public bool ProcessCmdKey(Message msg, Keys keyData)
        {
            MakeParentOperatorIfNull();
            if (ParentOperator.ProcessCmdKey(ref msg, keyData))
                return true;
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
                // Enter is consumed, so a Tab is sent afterwards through a delayed call to move
                // focus on as Tab would.
                case Keys.Enter:
                    AcceptResults();
                    HideResults();
                    Sync.SyncDelayed = () => { SendKeys.Send("{Tab}"); };
                    return true;

                // Tab accepts and hides but returns false, so normal Tab handling still moves
                // focus.
                case Keys.Tab:
                    AcceptResults();
                    HideResults();
                    return false;

                // Navigation keys move grid focus only when CanResultsAcceptKey holds; otherwise
                // they fall through to the editor.
                case Keys.Up:
                    if (CanResultsAcceptKey())
                    {
                        gridView.MovePrev();
                        return true;
                    }
                    break;

                case Keys.PageUp:
                    if (CanResultsAcceptKey())
                    {
                        gridView.MovePrevPage();
                        return true;
                    }
                    break;
                case Keys.PageDown:
                    if (CanResultsAcceptKey())
                    {
                        gridView.MoveNextPage();
                        return true;
                    }
                    break;
                case Keys.Home:
                    if (CanResultsAcceptKey())
                    {
                        gridView.MoveFirst();
                        return true;
                    }
                    break;
                case Keys.End:
                    if (CanResultsAcceptKey())
                    {
                        gridView.MoveLast();
                        return true;
                    }
                    break;
                case Keys.Down:
                    if (CanResultsAcceptKey())
                    {
                        gridView.MoveNext();
                        return true;
                    }


                    break;
            }
            return false;
        }

        /// <summary>
        /// True only when the popup window is visible and the grid has a parent.
        /// </summary>
        bool CanResultsAcceptKey()
        {
            
            if (ResultsParent != null && ResultsParent.Visible)
            {
                if (gridControl != null && gridControl.Parent != null)
                {
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// Focuses the row under the mouse, then in a delayed call accepts it, hides the popup and
        /// asks the editor to force acceptance. Returns true only for a hit on a row cell or row
        /// indicator.
        /// </summary>
        public bool InterpretMouseClick()
        {
            
            if (IsShowingResults)
            {
                var mp = gridControl.PointToClient(Control.MousePosition);
                GridHitInfo hi = gridView.CalcHitInfo(mp);
                if (hi.InRowCell || hi.HitTest == GridHitTest.RowIndicator)
                {
                    gridView.FocusedRowHandle = hi.RowHandle;
                    Sync.SyncDelayed = () =>
                    {
                        AcceptResults();
                        HideResults();
                        Editor.TryForceAccept();
                    };
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// True when the grid itself or any of its child controls has focus.
        /// </summary>
        public bool ContainsFocus
        {
            get
            {
                return gridControl != null && !gridControl.IsDisposed && (gridControl.ContainsFocus || gridControl.Focused);
            }
        }

        /// <summary>
        /// For the mouse wheel message, the sign of the wheel delta in the high word of WParam sets
        /// the direction: a positive value pages up and anything else pages down. A single notch
        /// moves a whole page.
        /// </summary>
        public void ProcessWndMessage(Message msg)
        {
            WM mouseMessageType = (WM)msg.Msg;
            if ((int)mouseMessageType == 0x20A)
            {
                if (!gridView.IsDisposing)
                {
                    // The high word of WParam holds the wheel delta, cast to short to keep its
                    // sign; one notch is normally +120 up or -120 down.
                    if (unchecked((short)((long)msg.WParam >> 16)) > 0)
                        gridView.MovePrevPage();
                    else
                        gridView.MoveNextPage();
                }
            }
        }

		public Stream stream { get; set; }
    }

}
