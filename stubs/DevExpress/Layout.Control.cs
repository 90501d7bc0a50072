// Stands in for DevExpress (v14.1) DevExpress.XtraLayout.LayoutControl and its helpers (hit info,
// focus helper, property-grid wrappers, customization form).
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using DevExpress.Utils;
using DevExpress.XtraLayout.HitInfo;
using DevExpress.XtraLayout.Utils;

namespace DevExpress.XtraLayout.HitInfo
{
    public enum LayoutItemHitTest { None, Item, TextArea, ControlsArea, HSizing, VSizing }
    public partial class BaseLayoutItemHitInfo
    {
        public BaseLayoutItem Item { get; internal set; }
        public LayoutItemHitTest HitType { get; internal set; }
        public Point HitPoint { get; internal set; }
        public bool IsGroup { get { return Item != null && Item.IsGroup; } }
        public bool IsTabbedGroup { get { return Item is TabbedGroup; } }
        public bool IsExpandButton { get { return false; } }
    }
}

namespace DevExpress.XtraLayout
{
    public partial class OptionsView
    {
        public bool DrawItemBorders { get; set; }
        public bool HighlightFocusedItem { get; set; }
        public bool UseParentAutoScaleFactor { get; set; }
        public bool AllowHotTrack { get; set; }
    }
    public partial class OptionsFocus
    {
        public bool AllowFocusGroups { get; set; } = true;
        public bool AllowFocusTabbedGroups { get; set; } = true;
        public bool AllowFocusControlOnActivatedTabPage { get; set; }
    }
    public partial class OptionsItemText
    {
        public TextAlignMode TextAlignMode { get; set; }
        public int TextToControlDistance { get; set; } = 5;
    }
    public partial class OptionsSerialization
    {
        public bool RestoreLayoutItemSpacing { get; set; }
        public bool RestoreLayoutItemPadding { get; set; } = true;
        public bool RestoreAppearanceItemCaption { get; set; } = true;
        public bool RestoreLayoutItemCustomizationFormText { get; set; }
        public bool RestoreLayoutItemText { get; set; } = true;
        public bool RestoreTextToControlDistance { get; set; } = true;
        public bool DiscardOldItems { get; set; }
        public bool RestoreGroupPadding { get; set; } = true;
        public bool RestoreRootGroupPadding { get; set; } = true;
        public bool RestoreTabbedGroupPadding { get; set; } = true;
        public bool RestoreTabbedGroupSpacing { get; set; } = true;
    }
    public partial class OptionsCustomizationForm
    {
        public bool ShowPropertyGrid { get; set; }
    }
    public partial class UndoManager { public bool Enabled { get; set; } = true; }

    public partial class PopupMenuShowingEventArgs : EventArgs
    {
        public PopupMenuShowingEventArgs(BaseLayoutItemHitInfo hitInfo, global::DevExpress.Utils.Menu.DXPopupMenu menu) { HitInfo = hitInfo; Menu = menu; Allow = true; }
        public BaseLayoutItemHitInfo HitInfo { get; private set; }
        public global::DevExpress.Utils.Menu.DXPopupMenu Menu { get; private set; }
        public bool Allow { get; set; }
        public Point Point { get { return HitInfo.HitPoint; } }
    }
    public delegate void PopupMenuShowingEventHandler(object sender, PopupMenuShowingEventArgs e);

    public partial class LayoutControlDesignerSurface { public object DesignerHost { get; internal set; } }
    public partial class LayoutControlDesigner
    {
        readonly LayoutControl owner;
        internal LayoutControlDesigner(LayoutControl owner) { this.owner = owner; Surface = new LayoutControlDesignerSurface(); }
        public LayoutControlDesignerSurface Surface { get; private set; }
        public void ShowCustomization() { owner.ShowCustomizationForm(); }
    }

    /// <summary>Places its controls by the item tree under Root.</summary>
    public partial class LayoutControl : ContainerControl, ILayoutControl, ISupportInitialize
    {
        readonly LayoutControlGroup root;
        readonly Dictionary<TabbedGroup, TabControl> strips = new Dictionary<TabbedGroup, TabControl>();
        readonly List<Type> fixedItemTypes = new List<Type>();
        readonly Dictionary<Type, Type> wrappers = new Dictionary<Type, Type>();
        Type customizationFormType;
        int lockUpdate, initCount;

        public LayoutControl()
        {
            initCount = 1;
            root = new LayoutControlGroup(this) { Name = "Root", TextVisible = false, GroupBordersVisible = false, Padding = new Utils.Padding(5) };
            root.SetOwner(this);
            OptionsView = new OptionsView(); OptionsFocus = new OptionsFocus(); OptionsItemText = new OptionsItemText();
            OptionsSerialization = new OptionsSerialization(); OptionsCustomizationForm = new OptionsCustomizationForm();
            UndoManager = new UndoManager();
            Designer = new LayoutControlDesigner(this);
            LookAndFeel = new LookAndFeel.UserLookAndFeel(this);
            Appearance = new LayoutAppearanceCollection();
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
            initCount = 0;
        }

        public LayoutControlGroup Root { get { return root; } set { } }
        Control ILayoutControl.Control { get { return this; } }
        public OptionsView OptionsView { get; private set; }
        public OptionsFocus OptionsFocus { get; private set; }
        public OptionsItemText OptionsItemText { get; private set; }
        public OptionsSerialization OptionsSerialization { get; private set; }
        public OptionsCustomizationForm OptionsCustomizationForm { get; private set; }
        public UndoManager UndoManager { get; private set; }
        public LayoutControlDesigner Designer { get; private set; }
        public LookAndFeel.UserLookAndFeel LookAndFeel { get; private set; }
        public LayoutAppearanceCollection Appearance { get; private set; }
        public object Images { get; set; }
        public ToolTipController ToolTipController { get; set; }
        public Form CustomizationForm { get; private set; }
        public bool EnableCustomizationMode { get { return CustomizationForm != null && CustomizationForm.Visible; } }
        public bool IsModified { get; set; }
        public bool AllowCustomizationMenu { get; set; } = true;
        public string LayoutVersion { get; set; }
        public new VScrollProperties VerticalScroll { get { return base.VerticalScroll; } }

        public event PopupMenuShowingEventHandler ShowContextMenu;
        public event LayoutAllowEventHandler BeforeLoadLayout;
        public event EventHandler ShowCustomization;
        public event EventHandler HideCustomization;

        /// <summary>Every item of the tree, groups included.</summary>
        public List<BaseLayoutItem> Items
        {
            get { List<BaseLayoutItem> l = new List<BaseLayoutItem>(); Collect(root, l); return l; }
        }
        static void Collect(BaseLayoutItem item, List<BaseLayoutItem> list)
        {
            list.Add(item);
            LayoutControlGroup g = item as LayoutControlGroup;
            if (g != null) foreach (BaseLayoutItem c in g.Items.List) Collect(c, list);
            TabbedGroup t = item as TabbedGroup;
            if (t != null) foreach (LayoutControlGroup p in t.TabPages) Collect(p, list);
        }

        public void RegisterFixedItemType(Type type) { if (!fixedItemTypes.Contains(type)) fixedItemTypes.Add(type); }
        public void RegisterCustomPropertyGridWrapper(Type itemType, Type wrapperType) { wrappers[itemType] = wrapperType; }
        public void RegisterUserCustomizatonForm(Type formType) { customizationFormType = formType; }

        public LayoutControlItem AddItem(string text, Control control) { return root.AddItem(text, control); }
        public LayoutControlGroup AddGroup(string text) { return root.AddGroup(text); }

        public LayoutControlItem GetItemByControl(Control control)
        {
            foreach (BaseLayoutItem i in Items) { LayoutControlItem li = i as LayoutControlItem; if (li != null && li.Control == control) return li; }
            return null;
        }

        public LayoutGroup GetGroupAtPoint(Point p)
        {
            LayoutGroup best = null;
            foreach (BaseLayoutItem i in Items)
            {
                LayoutGroup g = i as LayoutGroup;
                if (g != null && g.Visible && g.Bounds.Contains(p) && (best == null || best.Bounds.Width * best.Bounds.Height >= g.Bounds.Width * g.Bounds.Height)) best = g;
            }
            return best;
        }

        public BaseLayoutItemHitInfo CalcHitInfo(Point p)
        {
            BaseLayoutItemHitInfo hi = new BaseLayoutItemHitInfo { HitPoint = p, HitType = LayoutItemHitTest.None };
            foreach (BaseLayoutItem i in Items)
            {
                if (i.IsGroup || !i.Visible || !IsShown(i) || !i.Bounds.Contains(p)) continue;
                hi.Item = i;
                LayoutControlItem li = i as LayoutControlItem;
                hi.HitType = i.TextBounds.Contains(p) ? LayoutItemHitTest.TextArea : li != null && li.Control != null && li.Control.Bounds.Contains(p) ? LayoutItemHitTest.ControlsArea : LayoutItemHitTest.Item;
                return hi;
            }
            hi.Item = GetGroupAtPoint(p);
            if (hi.Item != null) hi.HitType = LayoutItemHitTest.Item;
            return hi;
        }

        bool IsShown(BaseLayoutItem item)
        {
            for (BaseLayoutItem i = item; i != null; i = (BaseLayoutItem)i.Parent ?? ((LayoutGroup)i).ParentTabbedGroup)
            {
                if (!i.Visible) return false;
                LayoutControlGroup g = i as LayoutControlGroup;
                if (g != null && g.ParentTabbedGroup != null && g.ParentTabbedGroup.SelectedTabPage != g) return false;
                if (!(i is LayoutGroup) && i.Parent == null) break;
                if (i is LayoutGroup && i.Parent == null && ((LayoutGroup)i).ParentTabbedGroup == null) break;
            }
            return true;
        }

        public new void BeginUpdate() { lockUpdate++; }
        public new void EndUpdate() { if (--lockUpdate <= 0) { lockUpdate = 0; OnLayoutChanged(); } }
        public void BeginInit() { initCount++; }
        public void EndInit() { if (--initCount <= 0) { initCount = 0; OnLayoutChanged(); } }
        public void BestFit() { OnLayoutChanged(); }
        /// <summary>The layout as it looks on screen in the print preview.</summary>
        public void ShowPrintPreview() { new DevExpress.XtraPrinting.PrintableComponentLink { Component = this }.ShowPreviewDialog(); }

        internal void OnLayoutChanged()
        {
            if (lockUpdate > 0 || initCount > 0 || IsDisposed) return;
            IsModified = true;
            PerformLayout();
            Invalidate();
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            if (lockUpdate > 0 || initCount > 0) return;
            root.Size = ClientSize;
            SetVisibleControls(root, root.Visible);
            if (root.Visible) root.Arrange(new Rectangle(Point.Empty, ClientSize), this);
        }

        /// <summary>Shows or hides the controls of a subtree (hidden items, unselected tab pages).</summary>
        internal void SetVisibleControls(BaseLayoutItem item, bool visible)
        {
            LayoutControlItem li = item as LayoutControlItem;
            if (li != null && li.Control != null) li.Control.Visible = visible && li.Visible;
            LayoutControlGroup g = item as LayoutControlGroup;
            if (g != null) foreach (BaseLayoutItem c in g.Items.List) SetVisibleControls(c, visible && c.Visible);
            TabbedGroup t = item as TabbedGroup;
            if (t != null)
            {
                TabControl strip = GetStrip(t);
                strip.Visible = visible && t.Visible;
                foreach (LayoutControlGroup p in t.TabPages) SetVisibleControls(p, visible && t.Visible && p == t.SelectedTabPage);
            }
        }

        /// <summary>The tab strip of a tabbed group; its pages are empty, the items are placed over it.</summary>
        internal TabControl GetStrip(TabbedGroup group)
        {
            TabControl strip;
            if (!strips.TryGetValue(group, out strip))
            {
                strip = new TabControl { TabStop = false };
                strip.Selected += delegate(object s, TabControlEventArgs e) { if (e.TabPage != null) group.SelectedTabPage = (LayoutGroup)e.TabPage.Tag; };
                strips[group] = strip;
                Controls.Add(strip);
            }
            strip.SendToBack();
            bool same = strip.TabPages.Count == group.TabPages.Count;
            for (int i = 0; same && i < group.TabPages.Count; i++) same = strip.TabPages[i].Tag == group.TabPages[i] && strip.TabPages[i].Text == group.TabPages[i].Text;
            if (!same)
            {
                strip.TabPages.Clear();
                foreach (LayoutControlGroup p in group.TabPages) strip.TabPages.Add(new TabPage(p.Text) { Tag = p });
            }
            int sel = group.SelectedTabPageIndex;
            if (sel >= 0 && strip.SelectedIndex != sel) strip.SelectedIndex = sel;
            return strip;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            PaintItem(e.Graphics, root);
        }

        void PaintItem(Graphics g, BaseLayoutItem item)
        {
            if (!item.Visible) return;
            LayoutControlGroup grp = item as LayoutControlGroup;
            if (grp != null)
            {
                if (grp.GroupBordersVisible && grp.ParentTabbedGroup == null)
                {
                    Rectangle r = grp.Bounds;
                    int cap = Font.Height + 6;
                    using (Pen p = new Pen(SystemColors.ControlDark)) g.DrawRectangle(p, r.X + 1, r.Y + (grp.TextVisible ? cap / 2 : 1), Math.Max(0, r.Width - 3), Math.Max(0, r.Height - (grp.TextVisible ? cap / 2 : 1) - 2));
                    if (grp.TextVisible && grp.Text.Length > 0)
                    {
                        Size ts = TextRenderer.MeasureText(grp.Text, Font);
                        Rectangle tr = new Rectangle(r.X + 8, r.Y, ts.Width + 4, cap);
                        using (Brush b = new SolidBrush(BackColor)) g.FillRectangle(b, tr);
                        TextRenderer.DrawText(g, grp.Text, Font, tr, ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.HorizontalCenter);
                    }
                }
                foreach (BaseLayoutItem c in grp.Items.List) PaintItem(g, c);
                return;
            }
            TabbedGroup t = item as TabbedGroup;
            if (t != null) { LayoutControlGroup sel = t.SelectedTabPage as LayoutControlGroup; if (sel != null) PaintItem(g, sel); return; }
            if (item.TextBounds.IsEmpty || !item.TextVisible) return;
            AppearanceObject a = item.AppearanceItemCaption;
            Color fore = a.Options.UseForeColor ? a.ForeColor : ForeColor;
            LayoutControlItem li = item as LayoutControlItem;
            if (li != null && li.Control != null && !li.Control.Enabled) fore = SystemColors.GrayText;
            TextRenderer.DrawText(g, item.Text, a.Options.UseFont ? a.Font : Font, item.TextBounds, fore, TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            BaseLayoutItemHitInfo hi = CalcHitInfo(e.Location);
            if (hi.Item != null) hi.Item.RaiseMouseUp(e);
            if (e.Button == MouseButtons.Right && AllowCustomizationMenu)
            {
                global::DevExpress.Utils.Menu.DXPopupMenu menu = new global::DevExpress.Utils.Menu.DXPopupMenu();
                if (hi.Item != null && hi.Item.AllowHide)
                    menu.Items.Add(new global::DevExpress.Utils.Menu.DXMenuItem("Hide", delegate { hi.Item.Visibility = LayoutVisibility.Never; }));
                PopupMenuShowingEventArgs pe = new PopupMenuShowingEventArgs(hi, menu);
                if (ShowContextMenu != null) ShowContextMenu(this, pe);
                if (pe.Allow && menu.Items.Count > 0) menu.Show(this, e.Location);
            }
        }
        protected override void OnMouseDown(MouseEventArgs e) { base.OnMouseDown(e); BaseLayoutItemHitInfo hi = CalcHitInfo(e.Location); if (hi.Item != null) hi.Item.RaiseMouseDown(e); }
        protected override void OnClick(EventArgs e) { base.OnClick(e); BaseLayoutItemHitInfo hi = CalcHitInfo(PointToClient(MousePosition)); if (hi.Item != null) hi.Item.RaiseClick(); }
        protected override void OnDoubleClick(EventArgs e) { base.OnDoubleClick(e); BaseLayoutItemHitInfo hi = CalcHitInfo(PointToClient(MousePosition)); if (hi.Item != null) hi.Item.RaiseDoubleClick(); }

        /// <summary>The customization form: the registered one, or a list of items to show or hide.</summary>
        public void ShowCustomizationForm()
        {
            if (CustomizationForm != null && !CustomizationForm.IsDisposed) { CustomizationForm.Show(); return; }
            Form f = customizationFormType != null ? Activator.CreateInstance(customizationFormType) as Form : null;
            if (f == null)
            {
                f = new Form { Text = "Customization", Size = new Size(260, 360), FormBorderStyle = FormBorderStyle.SizableToolWindow };
                CheckedListBox list = new CheckedListBox { Dock = DockStyle.Fill, CheckOnClick = true };
                foreach (BaseLayoutItem i in Items) if (i != root && i.ShowInCustomizationForm) list.Items.Add(i, i.Visible);
                list.ItemCheck += delegate(object s, ItemCheckEventArgs e) { ((BaseLayoutItem)list.Items[e.Index]).Visibility = e.NewValue == CheckState.Checked ? LayoutVisibility.Always : LayoutVisibility.Never; };
                f.Controls.Add(list);
            }
            f.FormClosed += delegate { CustomizationForm = null; if (HideCustomization != null) HideCustomization(this, EventArgs.Empty); };
            CustomizationForm = f;
            f.Show(FindForm());
            if (ShowCustomization != null) ShowCustomization(this, EventArgs.Empty);
        }

        #region layout persistence
        public void SaveLayoutToStream(Stream stream) { SaveLayout(stream); }
        public void SaveLayoutToXml(string xmlFile) { using (Stream s = File.Create(xmlFile)) SaveLayout(s); }
        public void RestoreLayoutFromStream(Stream stream) { RestoreLayout(stream); }
        public void RestoreLayoutFromXml(string xmlFile) { using (Stream s = File.OpenRead(xmlFile)) RestoreLayout(s); }

        /// <summary>Writes the tree: one element per item with its parent, kind, text and visibility.</summary>
        void SaveLayout(Stream stream)
        {
            XmlTextWriter w = new XmlTextWriter(stream, System.Text.Encoding.UTF8);
            w.WriteStartDocument();
            w.WriteStartElement("LayoutControl");
            w.WriteAttributeString("version", LayoutVersion ?? string.Empty);
            WriteItem(w, root, null, 0);
            w.WriteEndElement();
            w.Flush();
            IsModified = false;
        }

        void WriteItem(XmlTextWriter w, BaseLayoutItem item, BaseLayoutItem parent, int index)
        {
            w.WriteStartElement("Item");
            w.WriteAttributeString("name", item.Name ?? string.Empty);
            w.WriteAttributeString("type", item.GetType().FullName);
            w.WriteAttributeString("parent", parent == null ? string.Empty : parent.Name ?? string.Empty);
            w.WriteAttributeString("index", index.ToString());
            w.WriteAttributeString("text", item.Text);
            w.WriteAttributeString("customizationFormText", item.CustomizationFormText ?? string.Empty);
            foreach (global::DevExpress.Utils.Serializing.Helpers.XtraPropertyInfo p in global::DevExpress.Utils.Serializing.Helpers.XtraPropertyCollection.FromObject(item))
                if (p.Name != "Name" && !p.HasChildren) w.WriteAttributeString("p_" + p.Name, Convert.ToString(p.Value, System.Globalization.CultureInfo.InvariantCulture));
            w.WriteAttributeString("width", item.Size.Width.ToString());
            w.WriteAttributeString("height", item.Size.Height.ToString());
            w.WriteEndElement();
            LayoutControlGroup g = item as LayoutControlGroup;
            if (g != null) for (int i = 0; i < g.Items.Count; i++) WriteItem(w, g.Items[i], g, i);
            TabbedGroup t = item as TabbedGroup;
            if (t != null) for (int i = 0; i < t.TabPages.Count; i++) WriteItem(w, t.TabPages[i], t, i);
        }

        /// <summary>Rebuilds the tree from a saved layout: known items move to their saved place, saved groups are made.</summary>
        void RestoreLayout(Stream stream)
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(stream);
            XmlElement top = doc.DocumentElement;
            LayoutAllowEventArgs allow = new LayoutAllowEventArgs(top.GetAttribute("version"));
            if (BeforeLoadLayout != null) BeforeLoadLayout(this, allow);
            if (!allow.Allow) return;
            Dictionary<string, BaseLayoutItem> byName = new Dictionary<string, BaseLayoutItem>();
            foreach (BaseLayoutItem i in Items) if (!string.IsNullOrEmpty(i.Name) && !byName.ContainsKey(i.Name)) byName[i.Name] = i;
            BeginUpdate();
            try
            {
                foreach (XmlElement e in top.SelectNodes("Item"))
                {
                    string name = e.GetAttribute("name");
                    if (name.Length == 0) continue;
                    BaseLayoutItem item;
                    if (!byName.TryGetValue(name, out item))
                    {
                        Type t = Type.GetType(e.GetAttribute("type")) ?? typeof(LayoutControl).Assembly.GetType(e.GetAttribute("type"));
                        if (t == null || typeof(LayoutControlItem).IsAssignableFrom(t) && t == typeof(LayoutControlItem)) continue;
                        item = Activator.CreateInstance(t) as BaseLayoutItem;
                        if (item == null) continue;
                        item.Name = name;
                        byName[name] = item;
                    }
                    if (OptionsSerialization.RestoreLayoutItemText) item.Text = e.GetAttribute("text");
                    if (OptionsSerialization.RestoreLayoutItemCustomizationFormText) item.CustomizationFormText = e.GetAttribute("customizationFormText");
                    global::DevExpress.Utils.Serializing.Helpers.XtraPropertyCollection props = new global::DevExpress.Utils.Serializing.Helpers.XtraPropertyCollection();
                    foreach (XmlAttribute a in e.Attributes) if (a.Name.StartsWith("p_")) props.Add(new global::DevExpress.Utils.Serializing.Helpers.XtraPropertyInfo(a.Name.Substring(2), null, a.Value));
                    global::DevExpress.Utils.Serializing.Helpers.XtraPropertyCollection.ApplyTo(item, props);
                    string parentName = e.GetAttribute("parent");
                    if (item == root || parentName.Length == 0) continue;
                    BaseLayoutItem parent;
                    if (!byName.TryGetValue(parentName, out parent)) continue;
                    int index = int.Parse(e.GetAttribute("index"));
                    LayoutControlGroup pg = parent as LayoutControlGroup;
                    TabbedGroup pt = parent as TabbedGroup;
                    if (pg != null) pg.Items.Insert(index, item);
                    else if (pt != null && item is LayoutControlGroup) pt.TabPages.Insert(index, (LayoutControlGroup)item);
                }
            }
            finally { EndUpdate(); }
            IsModified = false;
        }
        #endregion
    }

    public partial class LayoutAppearanceCollection
    {
        public AppearanceObject Control { get; } = new AppearanceObject();
    }

    /// <summary>Property-grid face of an item in the customization form.</summary>
    public partial class LayoutControlItemWrapper : XtraVerticalGrid.BasePropertyGridObjectWrapper
    {
        public BaseLayoutItem Item { get { return WrappedObject as BaseLayoutItem; } }
        public string Text { get { return Item.Text; } set { Item.Text = value; } }
        public override XtraVerticalGrid.BasePropertyGridObjectWrapper Clone() { return new LayoutControlItemWrapper(); }
    }
}

namespace DevExpress.XtraLayout.Helpers
{
    /// <summary>Moves the focus through the controls of a layout in layout order.</summary>
    public partial class FocusHelperBase
    {
        readonly ILayoutControl owner;
        public FocusHelperBase(ILayoutControl owner) { this.owner = owner; }
        protected ILayoutControl Owner { get { return owner; } }

        List<Control> Ordered()
        {
            List<Control> res = new List<Control>();
            foreach (BaseLayoutItem i in ((LayoutControl)owner).Items)
            {
                LayoutControlItem li = i as LayoutControlItem;
                if (li != null && li.Control != null && li.Control.Visible && li.Control.Enabled) res.Add(li.Control);
            }
            return res;
        }
        protected Control FindFocusedControl()
        {
            foreach (Control c in Ordered()) if (c.ContainsFocus) return c;
            return null;
        }
        protected virtual bool FocusNextComponent(bool tabStopOnly)
        {
            List<Control> list = Ordered();
            if (list.Count == 0) return false;
            Control cur = FindFocusedControl();
            int i = cur == null ? -1 : list.IndexOf(cur);
            for (int k = 1; k <= list.Count; k++)
            {
                Control next = list[(i + k) % list.Count];
                if (tabStopOnly && !next.TabStop) continue;
                return next.Focus();
            }
            return false;
        }
        protected virtual bool FocusPrevComponent(bool tabStopOnly)
        {
            List<Control> list = Ordered();
            if (list.Count == 0) return false;
            Control cur = FindFocusedControl();
            int i = cur == null ? 0 : list.IndexOf(cur);
            for (int k = 1; k <= list.Count; k++)
            {
                Control prev = list[(i - k + list.Count * 2) % list.Count];
                if (tabStopOnly && !prev.TabStop) continue;
                return prev.Focus();
            }
            return false;
        }
    }
}

namespace DevExpress.XtraLayout.Customization { public class CustomizationForm : Form { } }

namespace DevExpress.XtraVerticalGrid
{
    /// <summary>Wraps an object for a property grid.</summary>
    public partial class BasePropertyGridObjectWrapper
    {
        public object WrappedObject { get; set; }
        public virtual BasePropertyGridObjectWrapper Clone() { return new BasePropertyGridObjectWrapper(); }
    }
}
