/*
 * Extends the DevExpress grid view with permission-aware cell editing, layout persistence of extra
 * settings, a column-header context menu and scheduled custom hints. Editors are withheld when the
 * owning GinaGridControl's permission status is not On or when the column's ColumnPermissions
 * entry denies write; opened editors have wheel scrolling in their inner text box suppressed and
 * select their text on the first mouse up. Saving and restoring layout both swap in the nested
 * MySer serializer, which writes pinned-column lists and reads back group footer mode, group
 * summaries and pinned columns. Hints flow from DoMouseMove through OnRequestHint subscribers into
 * SheduleHint, which shares the current, last and timing fields with the scheduled delegate.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using System.Windows.Forms;
using SELTENIX.Core.Client.Interfaces;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Drawing;
using DevExpress.XtraGrid.Views.Grid.Drawing;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Controls.Helpers;
using DevExpress.Utils;
using SELTENIX.Core.Client.Helpers;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraLayout;
using System.Drawing;
using DevExpress.XtraEditors;
using DevExpress.Utils.Menu;
using DevExpress.Utils.Serializing.Helpers;
using DevExpress.Utils.Serializing;
using SELTENIX.Core.Client.Business;

namespace SELTENIX.Core.Controls.Controls
{
    /// <summary>
    /// Provides standard GridView for system. Use it instead of simple GridView.
    /// </summary>
    public class GinaGridView : GridView, IExtendedGridView
    {
        /// <summary>
        /// Cache of one adapter per column, filled lazily by GetAdapter and never cleared, so a
        /// column keeps the same adapter instance for the life of the view.
        /// </summary>
        Dictionary<GridColumn, ISystemElementAdapter> adapters = new Dictionary<GridColumn, ISystemElementAdapter>();

        /// <summary>
        /// Any exception thrown while the base view activates the editor is caught and discarded,
        /// so it does not reach the caller.
        /// </summary>
        protected override void ActivateEditor(GridCellInfo cell)
        {
            try
            {
                base.ActivateEditor(cell);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// The scope is only used when the adapter is first created; a later call for the same
        /// column with a different scope returns the cached adapter, which still carries the first
        /// scope.
        /// </summary>
        public ISystemElementAdapter GetAdapter(SELTENIX.Core.Client.Interfaces.Scope scope, GridColumn col)
        {
            ISystemElementAdapter result;
            if (!adapters.TryGetValue(col, out result))
            {
                var adapter = new SystemElementGridColumnAdapter();
                adapter.Scope = scope;
                adapter.col = col;
                adapters.Add(col, adapter);
                result = adapter;
            }
            return result;
        }

        /// <summary>
        /// Guards the one-time ShownEditor subscription done on the first editor request instead of
        /// in the constructor.
        /// </summary>
        bool firstEdit = true;

        /// <summary>
        /// Columns with no entry here are not restricted by this dictionary; only an entry whose
        /// Write is false blocks editing.
        /// </summary>
        Dictionary<GridColumn, ColumnPermissionStatus> _ColumnPermissions = new Dictionary<GridColumn, ColumnPermissionStatus>();

        /// <summary>
        /// Dictionary of column permissions
        /// </summary>
        public Dictionary<GridColumn, ColumnPermissionStatus> ColumnPermissions
        {
            get
            {
                return _ColumnPermissions;
            }
        }

        public event EventHandler<EventArgs<HintRequest>> OnRequestHint;

        // Returns no editor when the grid or the column has no write permission
        protected override DevExpress.XtraEditors.Repository.RepositoryItem RequestCellEditor(DevExpress.XtraGrid.Views.Grid.ViewInfo.GridCellInfo cell)
        {
            // Subscribing here, once, means editors shown by the view are always hooked by
            // GV_ShownEditor, while the flag keeps the handler from being attached twice.
            if (firstEdit)
            {
                firstEdit = false;
                ShownEditor += GV_ShownEditor;
            }

            // A null editor means the cell cannot be edited; a plain GridControl owner skips this
            // grid-level check entirely.
            if (GridControl is GinaGridControl)
                if ((GridControl as GinaGridControl).PermissionStatus != PermissionStatusEnum.On)
                    return null;

            ColumnPermissionStatus stat;
            // Column-level check runs after the grid-level one, so a column allowed to write still
            // stays read-only when the grid permission is not On.
            if (ColumnPermissions.TryGetValue(cell.Column, out stat))
            {
                if (!stat.Write)
                    return null;
            }

            var item = base.RequestCellEditor(cell);

            return item;
        }

        /// <summary>
        /// Remembers which editor instances already got the wheel handler; the view may reuse the
        /// same editor object, and without this check each showing would add another handler.
        /// </summary>
        Dictionary<object, bool> unplugged = new Dictionary<object, bool>();

        void GV_ShownEditor(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.BaseEdit editor = ActiveEditor;
            if (editor != null)
            {
                if (unplugged.ContainsKey(editor))
                    return;
                unplugged.Add(editor, true);
                // Only the editor's first child control is inspected, and only when it is a
                // TextBox; wheel events on it are marked handled so scrolling the wheel does not
                // act on the text box.
                if (editor.Controls.Count > 0)
                {
                    var txt = editor.Controls[0] as TextBox;
                    if (txt != null)
                        txt.MouseWheel += (o2, e2) =>
                        {
                            ((e2 as DXMouseEventArgs)).Handled = true;
                        };
                }
            }
        }

        protected override void OnErrorInfo_Changed(object sender, EventArgs e)
        {
            base.OnErrorInfo_Changed(sender, e);
        }

        public GinaGridView()
            : this(null)
        {
        }

        public void HookResize()
        {
        }

        /// <summary>
        /// Only active when the editSysElements setting turned this handler on in the constructor;
        /// it posts a UiElementInfo message describing the column header under the mouse.
        /// </summary>
        void GinaGridView_MouseMove(object sender, MouseEventArgs e)
        {
            if (GridControl.IsDisposed || SysItems.IsDesignMode)
                return;
            // ModifierKeys must equal Control exactly, so Ctrl together with Shift or Alt does not
            // trigger the message.
            if (Control.ModifierKeys != Keys.Control)
                return;

            GridHitInfo info = CalcHitInfo(e.Location);
            // Works only over a column header, not over cells or other areas.
            if (info.InColumn)
            {
                ViewScope scope = GridControl.FindScope();
                if (scope == null)
                    return;
                // Scopes with this configuration name never receive the element message.
                if (scope.ConfigurationName == "SystemElementsConfigurator_")
                    return;
                // When the existing UiElementInfo message already points at the hovered column,
                // nothing is added, so holding Ctrl over one header does not post repeated
                // messages.
                var msg = scope.Messages.GetMessage("UiElementInfo");
                if (msg != null)
                {
                    var t = msg as IExtendedGinaMessage;
                    var adapter = t.Tag as SystemElementGridColumnAdapter;
                    if (info == null)
                        return;
                    if (adapter != null)
                        if (adapter.col == info.Column)
                            return;
                }

                // A fresh adapter, separate from the GetAdapter cache, identifies the column for
                // the lookup and becomes the message Tag.
                var adp = new SystemElementGridColumnAdapter { col = info.Column, Scope = scope };
                var iel = SysItems.sels.Reference.GetElementByAdapter(adp);
                // Prefix marks found permissions and functionalities; an element with both yields
                // "[P][F]" before the " GridName:" part, and an unknown element yields an empty
                // prefix.
                string extras = "";
                if (iel != null)
                {
                    if (iel.HasPermissions)
                        extras += "[P]";
                    if (iel.HasFunctionalities)
                        extras += "[F]";
                }

                var sm = scope.Messages;
                sm.Add(new SELTENIX.Core.Interfaces.ExtendedGinaMessage 
                {
                    Name ="UiElementInfo",
                    Message=extras +" GridName:" + GridControl.Name + ", viewName:" + info.Column.View.Name + ",Column Name:" + info.Column.Name + ", FieldName:" + info.Column.FieldName,
                    CommandName="EditSystemElement",
                    Tag = adp
                
                });
            }
        }

        public override void SetColumnError(GridColumn column, string errorText)
        {
            base.SetColumnError(column, errorText);
        }
        public override void SetColumnError(GridColumn column, string errorText, ErrorType errorType)
        {
            base.SetColumnError(column, errorText, errorType);
        }

        protected override void RecreateDataController()
        {
            base.RecreateDataController();
        }

        bool _DontShowBoInformations;
        public bool DontShowBoInformations { get { return _DontShowBoInformations; } set { _DontShowBoInformations = value; } }

        /// <summary>
        /// For the regular data controller type GinaDataController is used; the other types use the standard controllers
        /// </summary>
        /// <returns></returns>
        protected override DevExpress.Data.BaseGridController CreateDataController()
        {
            // The final else covers every controller type not named above, returning a
            // CurrencyDataController.
            if (requireDataControllerType == BaseView.DataControllerType.AsyncServerMode)
                return new DevExpress.Data.AsyncServerModeDataController();
            else if (requireDataControllerType == BaseView.DataControllerType.ServerMode)
                return new DevExpress.Data.ServerModeDataController();
            else if (requireDataControllerType == BaseView.DataControllerType.RegularNoCurrencyManager)
                return new DevExpress.Data.GridDataController();
            else if (requireDataControllerType == BaseView.DataControllerType.Regular)
            {
                return new GinaDataController();
            }
            else
                return new DevExpress.Data.CurrencyDataController();
        }

        /// <summary>
        /// A non-zero value overrides the configured row height when the view loads; zero means use
        /// the configuration value.
        /// </summary>
        public int CustomRowHeight = 0;

        public GinaGridView(GridControl gc)
            : base(gc)
        {
            // In design mode the constructor returns before hooking the context menu and mouse
            // move.
            if (SysItems.IsDesignMode)
                return;

            PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(GinaGridView_PopupMenuShowing);

            // Header inspection via Ctrl+mouse move is only wired when the editSysElements setting
            // is on at construction time; changing it later has no effect on an existing view.
            if (SysItems.editSysElements.Value)
            {
                MouseMove += GinaGridView_MouseMove;
            }

            HookResize();
        }

        protected override void SaveLayoutCore(DevExpress.Utils.Serializing.XtraSerializer serializer, object path, DevExpress.Utils.OptionsLayoutBase options)
        {
            // The serializer passed in is replaced by MySer holding this view, so saved layouts
            // carry the pinned-column lists written in SerializeLevelCore.
            base.SaveLayoutCore((serializer=new MySer{gv=this}), path, options);
        }

        protected override void RestoreLayoutCore(XtraSerializer serializer, object path, OptionsLayoutBase options)
        {
            // Restore also replaces the serializer; gv is not needed because
            // MySer.DeserializeObject reads the view from the object it restores.
            // AfterRestoreLayout is raised only after the base restore and MySer's extra settings
            // are applied.
            base.RestoreLayoutCore((serializer = new MySer { }), path, options);
            if (AfterRestoreLayout != null)
                AfterRestoreLayout(this, EventArgs.Empty);
        }

        public event EventHandler AfterRestoreLayout;

        protected override void OnLoaded()
        {
            base.OnLoaded();
            // Row height and fonts are only changed when both Cops.Core and Cops.Configurations
            // exist; otherwise the designer values stay.
            if (Cops.Core != null && Cops.Configurations != null)
            {
                if (CustomRowHeight != 0)
                    this.RowHeight = CustomRowHeight;
                else
                    this.RowHeight = (int)Cops.Configurations["SELTENIX.Ui.GridRowHeight"];

                // One font, built from the grid control's font family and the configured size, is
                // shared by rows, header, group panel and footer.
                var font = new System.Drawing.Font(GridControl.Font.FontFamily, (int)Cops.Configurations["SELTENIX.Ui.GridRowFontSize"]);
                this.Appearance.Row.Font = font;
                this.Appearance.HeaderPanel.Font = font;
                this.Appearance.GroupPanel.Font = font;
                this.Appearance.FooterPanel.Font = font;
            }


            // Editors without a name get one derived from the column: a column named colPrice
            // gives GridColEdcolPrice, and an unnamed column with field Price gives
            // GridColEdPrice. Editors that already have a name are left unchanged.
            foreach (GridColumn col in this.Columns)
            {
                if (col.ColumnEdit != null && col.ColumnEdit.Name.IsNullOrEmpty())
                {
                    var name = col.Name;
                    if (name.IsNullOrEmpty())
                        name = col.FieldName;
                    col.ColumnEdit.Name = "GridColEd" + name;
                }
            }
        }

        /// <summary>
        /// Localization keys for the column context menu captions; PL holds the Polish default text
        /// used by Localize.
        /// </summary>
        public static LocalizationKey lkPokazStopke = new LocalizationKey("SELTENIX.Core.Client") { PurposeEnum = LocalizationPurposeEnum.Form, Key = "PokazStopke", PL = "Pokaż stopkę" };
        public static LocalizationKey lkPokazStopkeGrup = new LocalizationKey("SELTENIX.Core.Client") { PurposeEnum = LocalizationPurposeEnum.Form, Key = "PokazStopkeGrup", PL = "Pokaż stopkę grup" };
        public static LocalizationKey lkPokazStopkeGrupZawsze = new LocalizationKey("SELTENIX.Core.Client") { PurposeEnum = LocalizationPurposeEnum.Form, Key = "PokazStopkeGrupZawsze", PL = "Zawsze" };
        public static LocalizationKey lkPokazStopkeGrupGdyRozwinieta = new LocalizationKey("SELTENIX.Core.Client") { PurposeEnum = LocalizationPurposeEnum.Form, Key = "PokazStopkeGrupGdyRozwinieta", PL = "Gdy rozwinięta" };
        public static LocalizationKey lkPokazStopkeGrupNigdy = new LocalizationKey("SELTENIX.Core.Client") { PurposeEnum = LocalizationPurposeEnum.Form, Key = "PokazStopkeGrupNigdy", PL = "Nigdy" };

        public static LocalizationKey lkPrzypnijKolumneDoLewej = new LocalizationKey("SELTENIX.Core.Client") { PurposeEnum = LocalizationPurposeEnum.Form, Key = "PrzypnijKolumneDoLewej", PL = "Przypnij kolumnę do lewej" };
        public static LocalizationKey lkPrzypnijKolumneDoPrawej = new LocalizationKey("SELTENIX.Core.Client") { PurposeEnum = LocalizationPurposeEnum.Form, Key = "PrzypnijKolumneDoPrawej", PL = "Przypnij kolumnę do prawej" };
        public static LocalizationKey lkOdepnijKolumne = new LocalizationKey("SELTENIX.Core.Client") { PurposeEnum = LocalizationPurposeEnum.Form, Key = "OdepnijKolumne", PL = "Odepnij kolumnę" };

        void GinaGridView_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            // Items are added only to the column header menu; other menu types are left as the
            // base view builds them.
            if(e.MenuType == GridMenuType.Column)
            {
                DXMenuCheckItem item = new DXMenuCheckItem();
                item.Checked = this.OptionsView.ShowFooter;
                item.Caption = lkPokazStopke.Localize();
                item.Click += delegate(object o2, EventArgs e2)
                {
                    OptionsView.ShowFooter = !OptionsView.ShowFooter;
                };
                e.Menu.Items.Add(item);
                // Submenu for group footer mode; its three items are checked according to the
                // current GroupFooterShowMode, so exactly one of them appears checked.
                DXSubMenuItem subitem = new DXSubMenuItem();
                subitem.Caption = lkPokazStopkeGrup.Localize();
                e.Menu.Items.Add(subitem);

                item = new DXMenuCheckItem();
                item.Checked = GroupFooterShowMode == GroupFooterShowMode.VisibleAlways;
                item.Caption = lkPokazStopkeGrupZawsze.Localize();
                item.Click += delegate(object o2, EventArgs e2)
                {
                    GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
                };
                subitem.Items.Add(item);

                item = new DXMenuCheckItem();
                item.Checked = GroupFooterShowMode == GroupFooterShowMode.VisibleIfExpanded;
                item.Caption = lkPokazStopkeGrupGdyRozwinieta.Localize();
                item.Click += delegate(object o2, EventArgs e2)
                {
                    GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleIfExpanded;
                };
                subitem.Items.Add(item);

                item = new DXMenuCheckItem();
                item.Checked = GroupFooterShowMode == GroupFooterShowMode.Hidden;
                item.Caption = lkPokazStopkeGrupNigdy.Localize();
                item.Click += delegate(object o2, EventArgs e2)
                {
                    GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.Hidden;
                };
                subitem.Items.Add(item);

                // The clicked column is captured by the pin and unpin handlers, so the click acts
                // on the column that was under the mouse when the menu opened.
                var col = e.HitInfo.Column;
                if (col != null)
                {
                    // An unpinned column offers pinning to the left or right; a column pinned on
                    // either side offers only unpinning.
                    if (col.Fixed == FixedStyle.None)
                    {
                        var fixLeft = new DXMenuItem() { Caption = lkPrzypnijKolumneDoLewej.Localize() };
                        fixLeft.BeginGroup = true;
                        e.Menu.Items.Add(fixLeft);
                        fixLeft.Click += delegate(object o2, EventArgs e2)
                        {
                            col.Fixed = FixedStyle.Left;
                        };
                        var fixRight = new DXMenuItem() { Caption = lkPrzypnijKolumneDoPrawej.Localize() };
                        e.Menu.Items.Add(fixRight);
                        fixRight.Click += delegate(object o2, EventArgs e2)
                        {
                            col.Fixed = FixedStyle.Right;
                        };
                    }
                    else
                    {
                        var unfix = new DXMenuItem() { Caption = lkOdepnijKolumne.Localize() };
                        unfix.BeginGroup = true;
                        e.Menu.Items.Add(unfix);
                        unfix.Click += delegate(object o2, EventArgs e2)
                        {
                            col.Fixed = FixedStyle.None;
                        };
                    }
                }
            }
        }

        /// <summary>
        /// Layout serializer used for both save and restore; gv is only set for saving, where it
        /// supplies the columns whose pinning is written.
        /// </summary>
        class MySer : XmlXtraSerializer
        {
            internal GridView gv;

            protected override void SerializeLevelCore(System.Xml.XmlTextWriter tw, IXtraPropertyCollection props)
            {
                // Pinned-column properties are appended only at the level whose property
                // collection holds exactly this count; other levels are written unchanged.
                if (props.Count == 39)
                {
                    System.Text.StringBuilder leftFixed = new StringBuilder();
                    System.Text.StringBuilder rightFixed = new StringBuilder();
                    // Builds comma-separated column Names per side; columns colA and colB pinned
                    // left give "colA,colB".
                    foreach (GridColumn item in gv.Columns)
                    {
                        if (item.Fixed == FixedStyle.Left)
                        {
                            if (leftFixed.Length > 0)
                                leftFixed.Append(",");
                            leftFixed.Append(item.Name);
                        }
                        else if (item.Fixed == FixedStyle.Right)
                        {
                            if (rightFixed.Length > 0)
                                rightFixed.Append(",");
                            rightFixed.Append(item.Name);
                        }
                    }


                    // A property is added only when at least one column is pinned on that side, so
                    // restore finds no entry and leaves Fixed unchanged otherwise.
                    if (leftFixed.Length > 0)
                    {
                        XtraPropertyInfo info = new XtraPropertyInfo();
                        info.Name = "ColumnsFixedLeft";
                        info.PropertyType = typeof(System.String);
                        info.Value = leftFixed.ToString();

                        props.Add(info);
                    }

                    if (rightFixed.Length > 0)
                    {
                        XtraPropertyInfo info = new XtraPropertyInfo();
                        info.Name = "ColumnsFixedRight";
                        info.PropertyType = typeof(System.String);
                        info.Value = rightFixed.ToString();

                        props.Add(info);
                    }
                }
                base.SerializeLevelCore(tw, props);
            }

            protected override bool Serialize(string path, IXtraPropertyCollection props, string appName)
            {
                return base.Serialize(path, props, appName);
            }

            public override bool SerializeObject(object obj, string path, string appName, OptionsLayoutBase options)
            {
                return base.SerializeObject(obj, path, appName, options);
            }

            public override void DeserializeObject(object obj, System.IO.Stream stream, string appName, OptionsLayoutBase options)
            {
                base.DeserializeObject(obj, stream, appName, options);
            }

            /// <summary>
            /// Runs after the base restore and applies settings the base pass is not relied on for:
            /// group footer mode, group summaries and pinned columns.
            /// </summary>
            protected override void DeserializeObject(object obj, IXtraPropertyCollection store, OptionsLayoutBase options)
            {
                base.DeserializeObject(obj, store, options);
                GinaGridView gv = (GinaGridView)obj;
                // The footer mode is stored as the enum member name and parsed back with
                // Enum.Parse.
                XtraPropertyInfo info = store["GroupFooterShowMode"];
                if (info != null)
                    gv.GroupFooterShowMode = (GroupFooterShowMode)Enum.Parse(typeof(GroupFooterShowMode), (string)info.Value);
                info = store["GroupSummary"];
                if (info != null)
                {
                    // Group summaries are only rebuilt when the view has columns and no group
                    // summaries yet, so a view that already has them is not given duplicates.
                    if (gv.Columns.Count > 0 && gv.GroupSummary.Count == 0)
                    {
                        {
                            // The GroupSummary value holds the item count as text, and child
                            // properties are read by index from 0 to count minus one, each giving
                            // format, summary type, field name and the name of the column whose
                            // footer shows it.
                            int colcount = int.Parse((string)info.Value);
                            for (int i = 0; i < colcount; i++)
                            {
                                var info2 = info.ChildProperties[i];
                                string format = (string)info2.ChildProperties["DisplayFormat"].Value;
                                string summaryType = (string)info2.ChildProperties["SummaryType"].Value;
                                string fieldName = (string)info2.ChildProperties["FieldName"].Value;
                                string showInGroupName = (string)info2.ChildProperties["ShowInGroupColumnFooterName"].Value;
                                gv.GroupSummary.Add((DevExpress.Data.SummaryItemType)Enum.Parse(typeof(DevExpress.Data.SummaryItemType), summaryType), fieldName, gv.Columns.ColumnByName(showInGroupName), format);
                            }
                        }
                    }
                }
                // Pinned lists are split on commas and matched by column Name; names with no
                // matching column are skipped.
                info = store["ColumnsFixedLeft"];
                if (info != null)
                {
                    string names = (string)info.Value;
                    var strs = names.Split(new char[] { ',' });
                    foreach (var str in strs)
                    {
                        var col = gv.Columns.ColumnByName(str);
                        if (col != null)
                        {
                            col.Fixed = FixedStyle.Left;
                        }
                    }

                }
                info = store["ColumnsFixedRight"];
                if (info != null)
                {
                    string names = (string)info.Value;
                    var strs = names.Split(new char[] { ',' });
                    foreach (var str in strs)
                    {
                        var col = gv.Columns.ColumnByName(str);
                        if (col != null)
                        {
                            col.Fixed = FixedStyle.Right;
                        }
                    }

                }
            }
        }

        /// <summary>
        /// Replaces the base mouse behaviour with ShowEditor; any exception from showing the editor
        /// is caught and discarded before the editing check.
        /// </summary>
        public override void ShowEditorByMouse()
        {
            try
            {
                ShowEditor();
            }
            catch (Exception)
            {

            }
            if (IsEditing)
            {
                var activ = ActiveEditor;
                if (activ != null)
                {
                    // Removing before adding keeps a single MouseUp handler even when the same
                    // editor is shown repeatedly.
                    activ.MouseUp -= activeEditor_MouseUp;
                    activ.MouseUp += activeEditor_MouseUp;
                }
            }
        }

        void activeEditor_Enter(object sender, EventArgs e)
        {
            var be = sender as BaseEdit;
            Sync.SyncDelayed = () =>
            {
                be.Enter -= activeEditor_Enter;
                be.SelectAll();
            };
        }
        /// <summary>
        /// Selects all text on the first mouse up after the editor opens and detaches itself, both
        /// inside the action handed to Sync.SyncDelayed, so later clicks place the caret normally.
        /// </summary>
        void activeEditor_MouseUp(object sender, MouseEventArgs e)
        {
            var be = sender as BaseEdit;
            Sync.SyncDelayed = () =>
            {
                be.MouseUp -= activeEditor_MouseUp;
                be.SelectAll();
            };
        }

        protected override string ViewName
        {
            get { return "GinaGridView"; }
        }

        protected override void OnFilterModeChanged()
        {
            base.OnFilterModeChanged();
        }

        protected override void OnActiveFilterChanged(object sender, EventArgs e)
        {
            // Subscribers are notified before the base view processes the filter change; the same
            // order is used for the enabled-state change below.
            if (ActiveFilterChanged != null)
                ActiveFilterChanged(this, EventArgs.Empty);
            base.OnActiveFilterChanged(sender, e);
        }

        public event EventHandler ActiveFilterChanged;
        public event EventHandler ActiveFilterEnabledChanged;

        protected override void OnActiveFilterEnabledChanged()
        {
            if (ActiveFilterEnabledChanged != null)
                ActiveFilterEnabledChanged(this, EventArgs.Empty);
            base.OnActiveFilterEnabledChanged();
        }

        public event DrawRowHandler OnAfterDrawRow;
        public event DrawRowCellHandler OnAfterDrawRowCell;

        LatencyController lc = new LatencyController { Latency = 300 };
        /// <summary>
        /// Raise the after-draw events for a row or cell; they are internal and do nothing when
        /// nobody subscribed.
        /// </summary>
        internal void RaiseDrawRow(GridViewDrawArgs e, GridDataRowInfo ri)
        {
            if (OnAfterDrawRow != null)
                OnAfterDrawRow(this, e, ri);
        }
        internal void RaiseDrawCell(GridViewDrawArgs e, GridCellInfo ci)
        {
            if (OnAfterDrawRowCell != null)
                OnAfterDrawRowCell(this, e, ci);
        }
        /// <summary>
        /// Nothing is computed unless someone handles OnRequestHint; handlers receive the hit info
        /// in the request and set its Hint, and a null Hint means hide.
        /// </summary>
        internal void DoMouseMove(MouseEventArgs ev)
        {
            if (OnRequestHint != null)
            {
                var req = new HintRequest();
                req.HitInfo = CalcHitInfo(ev.Location);
                this.OnRequestHint(this, new EventArgs<HintRequest> { Key = req });
                SheduleHint(req.Hint);
            }
        }



        /// <summary>
        /// A null hint hides the tooltip at once, records the hide time and re-enables built-in
        /// cell hints; a non-null hint is shown only when the latency controller runs its delegate.
        /// </summary>
        void SheduleHint(HintSettings hintSettings)
        {
            currentHint = hintSettings;

            if (currentHint == null)
            {
                if (this.ttc != null)
                {
                    this.ttc.HideHint();
                    this.lastHidden = DateTime.UtcNow;
                    if (!this.OptionsHint.ShowCellHints)
                        this.OptionsHint.ShowCellHints = true;
                }
            }
            else
            {
                // The delegate is created once and reused by every Schedule call; it reads
                // currentHint when it runs, so it acts on the latest hint rather than the one
                // present when it was scheduled.
                if (lc.ToExecute == null)
                    lc.ToExecute = delegate()
                    {
                        // The tooltip controller is created lazily the first time a hint must be
                        // shown.
                        if (ttc == null && currentHint == null)
                            return;
                        if (ttc == null)
                            ttc = new ToolTipController();
                        if (currentHint == null)
                        {
                            ttc.HideHint();
                            this.lastHidden = DateTime.UtcNow;
                            if (!this.OptionsHint.ShowCellHints)
                                this.OptionsHint.ShowCellHints = true;
                        }
                        else
                        {
                            // lastHidden earlier than lastShown means a hint is still visible; if
                            // it equals the new one, showing is skipped to avoid flicker.
                            if (lastHint != null && this.lastHidden < this.lastShown)
                            {
                                if (lastHint.Equals(currentHint))
                                    return;
                            }
                            // Built-in cell hints are turned off while a custom hint is shown and
                            // turned back on whenever it is hidden, so the two never appear
                            // together.
                            if (this.OptionsHint.ShowCellHints)
                                this.OptionsHint.ShowCellHints = false;
                            lastHint = currentHint;
                            this.lastShown = DateTime.UtcNow;
                            ttc.ShowHint(new ToolTipControllerShowEventArgs { SuperTip = SuperTipHelper.MakeSuperToolTip(currentHint) }, Cursor.Position);
                        }
                    };
                lc.Schedule();
            }


        }

        /// <summary>
        /// Tooltip state shared by SheduleHint and its scheduled delegate: currentHint is the
        /// latest request, lastHint the one last shown, and the two times decide whether a hint is
        /// currently visible.
        /// </summary>
        DevExpress.Utils.ToolTipController ttc;
        SELTENIX.Core.Interfaces.HintSettings currentHint;
        SELTENIX.Core.Interfaces.HintSettings lastHint;
        DateTime lastShown;
        DateTime lastHidden;

        /// <summary>
        /// Hides any visible hint and cancels a pending scheduled show, so a hint requested just
        /// before the mouse left does not appear afterwards.
        /// </summary>
        internal void OnMouseLeave(EventArgs e)
        {
            if (ttc != null)
            {
                ttc.HideHint();
            }
            lc.CancelSchedule();
        }
    }
}
