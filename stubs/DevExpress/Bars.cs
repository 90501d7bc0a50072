// Stands in for DevExpress (v14.1) DevExpress.XtraBars: BarManager with bars shown as ToolStrips on
// the manager's form, bar items as ToolStrip items, and PopupMenu as a ContextMenuStrip.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars
{
    public enum BarDockStyle { None, Left, Top, Right, Bottom, Standalone }
    public enum BarItemPaintStyle { Standard, Caption, CaptionInMenu, CaptionGlyph }
    public enum BarItemVisibility { Always, Never, OnlyInCustomizing, OnlyInRuntime }
    public enum BarItemLinkAlignment { Default, Left, Right }
    public enum BarButtonStyle { Default, Check, DropDown, CheckDropDown }
    [Flags] public enum BarCanDockStyle { None = 0, Floating = 1, Left = 2, Top = 4, Right = 8, Bottom = 16, Standalone = 32, All = 63 }

    public partial class BarShortcut
    {
        public static readonly BarShortcut Empty = new BarShortcut(Keys.None);
        public BarShortcut(Keys key) { Key = key; }
        public BarShortcut(Shortcut shortcut) { Key = (Keys)shortcut; }
        public Keys Key { get; private set; }
        public bool IsExist { get { return Key != Keys.None && Key != Keys.NoName; } }
        public override string ToString() { return IsExist ? new KeysConverter().ConvertToString(Key) : string.Empty; }
    }

    public partial class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item, BarItemLink link) { Item = item; Link = link; }
        public BarItem Item { get; private set; }
        public BarItemLink Link { get; private set; }
    }
    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public partial class ShortcutItemClickEventArgs : ItemClickEventArgs
    {
        public ShortcutItemClickEventArgs(BarItem item, BarItemLink link) : base(item, link) { }
        public bool Cancel { get; set; }
    }
    public delegate void ShortcutItemClickEventHandler(object sender, ShortcutItemClickEventArgs e);

    public partial class HighlightedLinkChangedEventArgs : EventArgs
    {
        public HighlightedLinkChangedEventArgs(BarItemLink link, BarItemLink prevLink) { Link = link; PrevLink = prevLink; }
        public BarItemLink Link { get; private set; }
        public BarItemLink PrevLink { get; private set; }
    }
    public delegate void HighlightedLinkChangedEventHandler(object sender, HighlightedLinkChangedEventArgs e);

    public partial class CreateCustomizationFormEventArgs : EventArgs
    {
        public Customization.CustomizationForm CustomizationForm { get; set; }
    }
    public delegate void CreateCustomizationFormEventHandler(object sender, CreateCustomizationFormEventArgs e);

    public partial class BarAndDockingController : Component
    {
        public BarAndDockingController() { LookAndFeel = new LookAndFeel.UserLookAndFeel(this); }
        public BarAndDockingController(IContainer container) : this() { container.Add(this); }
        public LookAndFeel.UserLookAndFeel LookAndFeel { get; private set; }
        public string PaintStyleName { get; set; }
        public BarManagerProperties PropertiesBar { get; } = new BarManagerProperties();
    }
    public partial class BarManagerProperties
    {
        public bool AllowLinkLighting { get; set; } = true;
        public bool LargeIcons { get; set; }
        public bool ScaleIcons { get; set; } = true;
    }
    public partial class BarAppearances
    {
        public AppearanceObject Bar { get; } = new AppearanceObject();
        public AppearanceObject MainMenu { get; } = new AppearanceObject();
    }

    /// <summary>Holds the bars and items of a form; each bar is a ToolStrip on Form (or in a standalone dock control).</summary>
    public partial class BarManager : Component, ISupportInitialize
    {
        Control form;
        Bar mainMenu, statusBar;
        int lockUpdate;
        bool dirty;
        BarItemLink highlighted;

        public BarManager()
        {
            Bars = new Bars(this); Items = new BarManagerItems(this);
            DockControls = new BarDockControls(); ShowFullMenus = true; AllowCustomization = true;
            Helpers = CreateHelpers();
        }
        public BarManager(IContainer container) : this() { container.Add(this); }

        public Bars Bars { get; private set; }
        public BarManagerItems Items { get; private set; }
        public BarDockControls DockControls { get; private set; }
        public object Images { get; set; }
        public object LargeImages { get; set; }
        public ToolTipController ToolTipController { get; set; }
        public BarAndDockingController Controller { get; set; }
        public Bar MainMenu { get { return mainMenu; } set { mainMenu = value; if (value != null) value.IsMainMenu = true; Invalidate(); } }
        public Bar StatusBar { get { return statusBar; } set { statusBar = value; Invalidate(); } }
        public bool AllowCustomization { get; set; }
        public bool AllowQuickCustomization { get; set; }
        public bool AllowMoveBarOnToolbar { get; set; }
        public bool AllowShowToolbarsPopup { get; set; }
        public bool AllowItemAnimatedHighlighting { get; set; }
        public bool AllowLinkLighting { get; set; }
        public bool ShowFullMenus { get; set; }
        public bool ShowScreenTipsInToolbars { get; set; } = true;
        public bool ShowShortcutInScreenTips { get; set; }
        public bool TransparentEditors { get; set; }
        public bool LargeIcons { get; set; }
        public bool UseF10KeyForMenu { get; set; } = true;
        public bool IsDesignMode { get { return DesignMode; } }
        public bool IsCustomizing { get; internal set; }
        public BarItemLink CustomizeSelectedLink { get; set; }
        public int MaxItemId { get; set; }
        internal Utils.BarManagerHelpers Helpers { get; private set; }

        public event ItemClickEventHandler ItemClick;
        public event ItemClickEventHandler ItemPress;
        public event ItemClickEventHandler ItemDoubleClick;
        public event ShortcutItemClickEventHandler ShortcutItemClick;
        public event HighlightedLinkChangedEventHandler HighlightedLinkChanged;
        public event CreateCustomizationFormEventHandler CreateCustomizationForm;

        protected virtual XtraEditors.Container.ComponentEditorContainerHelper CreateHelper() { return new XtraEditors.Container.ComponentEditorContainerHelper(); }
        protected virtual Utils.BarManagerHelpers CreateHelpers() { return new Utils.BarManagerHelpers(this); }

        /// <summary>The form the docked bars go on; its key presses fire item shortcuts.</summary>
        public Control Form
        {
            get { return form; }
            set
            {
                if (form == value) return;
                Form f = form as Form;
                if (f != null) f.KeyDown -= Form_KeyDown;
                form = value;
                f = value as Form;
                if (f != null) { f.KeyPreview = true; f.KeyDown += Form_KeyDown; }
                Invalidate();
            }
        }

        void Form_KeyDown(object sender, KeyEventArgs e)
        {
            foreach (BarItem i in Items)
            {
                if (i.ItemShortcut == null || !i.ItemShortcut.IsExist || i.ItemShortcut.Key != e.KeyData || !i.Enabled) continue;
                ShortcutItemClickEventArgs a = new ShortcutItemClickEventArgs(i, i.Links.Count > 0 ? i.Links[0] : null);
                if (ShortcutItemClick != null) ShortcutItemClick(this, a);
                if (a.Cancel) return;
                i.PerformClick();
                e.Handled = true;
                return;
            }
        }

        public void BeginUpdate() { lockUpdate++; }
        public void EndUpdate() { if (--lockUpdate <= 0) { lockUpdate = 0; if (dirty) Invalidate(); } }
        public void BeginInit() { BeginUpdate(); }
        public void EndInit() { EndUpdate(); }
        public void ForceInitialize() { Invalidate(); }
        public void ShowCustomization()
        {
            CreateCustomizationFormEventArgs e = new CreateCustomizationFormEventArgs();
            if (CreateCustomizationForm != null) CreateCustomizationForm(this, e);
            if (e.CustomizationForm != null) { IsCustomizing = true; e.CustomizationForm.FormClosed += delegate { IsCustomizing = false; }; e.CustomizationForm.Show(form as Form); }
        }
        public int GetNewItemId() { return MaxItemId++; }
        /// <summary>Opens the customization form of the bars.</summary>
        public void Customize() { ShowCustomization(); }

        /// <summary>Rebuilds the ToolStrips of all bars.</summary>
        internal void Invalidate()
        {
            if (lockUpdate > 0) { dirty = true; return; }
            dirty = false;
            foreach (Bar b in Bars) b.Rebuild();
        }

        internal void RaiseItemClick(BarItem item, BarItemLink link)
        {
            if (ItemClick != null) ItemClick(this, new ItemClickEventArgs(item, link));
        }
        internal void RaiseItemPress(BarItem item, BarItemLink link) { if (ItemPress != null) ItemPress(this, new ItemClickEventArgs(item, link)); }
        internal void RaiseItemDoubleClick(BarItem item, BarItemLink link) { if (ItemDoubleClick != null) ItemDoubleClick(this, new ItemClickEventArgs(item, link)); }
        internal void SetHighlighted(BarItemLink link)
        {
            if (link == highlighted) return;
            BarItemLink prev = highlighted;
            highlighted = link;
            if (HighlightedLinkChanged != null) HighlightedLinkChanged(this, new HighlightedLinkChangedEventArgs(link, prev));
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) foreach (Bar b in new List<Bar>(Bars)) b.Dispose();
            base.Dispose(disposing);
        }
    }

    public partial class Bars : List<Bar>
    {
        readonly BarManager manager;
        internal Bars(BarManager manager) { this.manager = manager; }
        public Bar this[string barName] { get { return Find(b => b.BarName == barName); } }
        public new void Add(Bar bar) { if (!Contains(bar)) base.Add(bar); bar.Manager = manager; bar.Rebuild(); }
        public new void AddRange(IEnumerable<Bar> bars) { foreach (Bar b in bars) Add(b); }
    }

    public partial class BarManagerItems : List<BarItem>
    {
        readonly BarManager manager;
        internal BarManagerItems(BarManager manager) { this.manager = manager; }
        public BarItem this[string name] { get { return Find(i => i.Name == name); } }
        public new void Add(BarItem item) { if (!Contains(item)) base.Add(item); item.SetManager(manager); }
        public new void AddRange(IEnumerable<BarItem> items) { foreach (BarItem i in items) Add(i); }
    }

    public partial class BarDockControls : List<Control> { }

    public partial class OptionsBar
    {
        public bool AllowQuickCustomization { get; set; } = true;
        public bool AllowDelete { get; set; }
        public bool AllowCollapse { get; set; }
        public bool DrawDragBorder { get; set; } = true;
        public bool DrawSizeGrip { get; set; }
        public bool MultiLine { get; set; }
        public bool RotateWhenVertical { get; set; } = true;
        public bool UseWholeRow { get; set; }
        public bool Hidden { get; set; }
    }

    /// <summary>A toolbar or menu bar: a ToolStrip docked on the manager's form.</summary>
    public partial class Bar : IDisposable
    {
        BarDockStyle dockStyle = BarDockStyle.Top;
        StandaloneBarDockControl standalone;
        ToolStrip strip;
        bool visible = true;

        public Bar() { ItemLinks = new BarItemLinkCollection(this); OptionsBar = new OptionsBar(); Appearance = new AppearanceObject(); LinksPersistInfo = new LinksInfo(); }
        public Bar(BarManager manager) : this() { manager.Bars.Add(this); }
        public Bar(BarManager manager, string name) : this() { BarName = name; Text = name; manager.Bars.Add(this); }

        public BarManager Manager { get; internal set; }
        public string BarName { get; set; }
        public string Text { get; set; }
        public BarItemLinkCollection ItemLinks { get; private set; }
        public LinksInfo LinksPersistInfo { get; private set; }
        public OptionsBar OptionsBar { get; private set; }
        public AppearanceObject Appearance { get; private set; }
        public int DockRow { get; set; }
        public int DockCol { get; set; }
        public int Offset { get; set; }
        public int BarItemHorzIndent { get; set; }
        public int BarItemVertIndent { get; set; }
        public BarCanDockStyle CanDockStyle { get; set; } = BarCanDockStyle.All;
        internal bool IsMainMenu { get; set; }
        public bool IsStatusBar { get { return Manager != null && Manager.StatusBar == this; } }
        public bool Visible { get { return visible; } set { visible = value; if (strip != null) strip.Visible = value; } }
        public BarDockStyle DockStyle { get { return dockStyle; } set { dockStyle = value; Rebuild(); } }
        public StandaloneBarDockControl StandaloneBarDockControl { get { return standalone; } set { standalone = value; Rebuild(); } }
        public ToolStrip ToolStrip { get { return strip; } }

        public BarItemLink AddItem(BarItem item) { return ItemLinks.Add(item); }
        public void AddItems(BarItem[] items) { foreach (BarItem i in items) ItemLinks.Add(i); }
        public void Reset() { ItemLinks.Clear(); }

        /// <summary>Makes the ToolStrip again from the links and puts it where DockStyle says.</summary>
        internal void Rebuild()
        {
            if (Manager == null) return;
            Control host = dockStyle == BarDockStyle.Standalone ? standalone : Manager.Form;
            if (host == null) { if (strip != null && strip.Parent != null) strip.Parent.Controls.Remove(strip); return; }
            if (strip == null)
            {
                strip = IsMainMenu ? new MenuStrip() : IsStatusBar ? new StatusStrip() : new ToolStrip();
                strip.ShowItemToolTips = Manager.ShowScreenTipsInToolbars;
                strip.GripStyle = OptionsBar.DrawDragBorder ? ToolStripGripStyle.Visible : ToolStripGripStyle.Hidden;
            }
            strip.SuspendLayout();
            strip.Items.Clear();
            BarItemLinkCollection.Fill(strip.Items, ItemLinks, false);
            switch (dockStyle)
            {
                case BarDockStyle.Left: strip.Dock = System.Windows.Forms.DockStyle.Left; break;
                case BarDockStyle.Right: strip.Dock = System.Windows.Forms.DockStyle.Right; break;
                case BarDockStyle.Bottom: strip.Dock = System.Windows.Forms.DockStyle.Bottom; break;
                case BarDockStyle.Standalone:
                    strip.Dock = standalone.IsVertical ? System.Windows.Forms.DockStyle.Left : System.Windows.Forms.DockStyle.Fill; break;
                default: strip.Dock = System.Windows.Forms.DockStyle.Top; break;
            }
            strip.LayoutStyle = dockStyle == BarDockStyle.Left || dockStyle == BarDockStyle.Right ? ToolStripLayoutStyle.VerticalStackWithOverflow : ToolStripLayoutStyle.HorizontalStackWithOverflow;
            strip.Visible = visible;
            if (strip.Parent != host)
            {
                if (strip.Parent != null) strip.Parent.Controls.Remove(strip);
                host.Controls.Add(strip);
                if (dockStyle != BarDockStyle.Standalone) strip.SendToBack();
            }
            strip.ResumeLayout();
        }

        public void Dispose()
        {
            if (Manager != null) Manager.Bars.Remove(this);
            if (strip != null) strip.Dispose();
            strip = null;
        }
    }

    public partial class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item) { Item = item; }
        public LinkPersistInfo(BarItem item, bool beginGroup) : this(item) { BeginGroup = beginGroup; }
        public BarItem Item { get; private set; }
        public bool BeginGroup { get; set; }
    }
    public partial class LinksInfo : List<LinkPersistInfo> { }

    /// <summary>The links of a bar, sub-item or popup menu.</summary>
    public partial class BarItemLinkCollection : IEnumerable
    {
        readonly object owner;
        readonly List<BarItemLink> links = new List<BarItemLink>();
        internal BarItemLinkCollection(object owner) { this.owner = owner; }
        public int Count { get { return links.Count; } }
        public BarItemLink this[int index] { get { return links[index]; } }
        public object Owner { get { return owner; } }
        public BarItemLink Add(BarItem item) { return Insert(links.Count, item, false); }
        public BarItemLink Add(BarItem item, bool beginGroup) { return Insert(links.Count, item, beginGroup); }
        public BarItemLink Add(BarItem item, bool beginGroup, string keyTip, string dropDownKeyTip, bool visible) { BarItemLink l = Insert(links.Count, item, beginGroup); l.Visible = visible; return l; }
        public void AddRange(BarItem[] items) { foreach (BarItem i in items) Add(i); }
        public BarItemLink Insert(int index, BarItem item) { return Insert(index, item, false); }
        public BarItemLink Insert(BarItemLink beforeLink, BarItem item) { int i = links.IndexOf(beforeLink); return Insert(i < 0 ? links.Count : i, item, false); }
        BarItemLink Insert(int index, BarItem item, bool beginGroup)
        {
            BarItemLink link = item.CreateLink(this);
            link.BeginGroup = beginGroup;
            links.Insert(Math.Max(0, Math.Min(index, links.Count)), link);
            item.Links.Add(link);
            Changed();
            return link;
        }
        public void Remove(BarItemLink link) { if (links.Remove(link)) { link.Item.Links.Remove(link); Changed(); } }
        public void RemoveAt(int index) { Remove(links[index]); }
        public void Clear() { foreach (BarItemLink l in links) l.Item.Links.Remove(l); links.Clear(); Changed(); }
        public int IndexOf(BarItemLink link) { return links.IndexOf(link); }
        public IEnumerator GetEnumerator() { return links.GetEnumerator(); }
        internal BarManager Manager
        {
            get
            {
                Bar b = owner as Bar; if (b != null) return b.Manager;
                BarItem i = owner as BarItem; if (i != null) return i.Manager;
                PopupMenuBase p = owner as PopupMenuBase; return p == null ? null : p.Manager;
            }
        }
        void Changed()
        {
            Bar b = owner as Bar;
            if (b != null) b.Rebuild();
            BarItem i = owner as BarItem;
            if (i != null) i.OnChanged();
        }

        /// <summary>Turns links into ToolStrip items (menu items when inMenu).</summary>
        internal static void Fill(ToolStripItemCollection target, BarItemLinkCollection links, bool inMenu)
        {
            foreach (BarItemLink l in links.links)
            {
                if (!l.Visible || !l.Item.IsVisible) continue;
                if (l.BeginGroup && target.Count > 0) target.Add(new ToolStripSeparator());
                target.Add(l.CreateToolStripItem(inMenu));
            }
        }
    }

    /// <summary>One appearance of an item in a bar or menu.</summary>
    public partial class BarItemLink
    {
        internal BarItemLink(BarItem item, BarItemLinkCollection owner) { Item = item; Links = owner; Visible = true; }
        public BarItem Item { get; private set; }
        public BarItemLinkCollection Links { get; private set; }
        public bool BeginGroup { get; set; }
        public bool Visible { get; set; }
        public string UserCaption { get; set; }
        public Image UserGlyph { get; set; }
        public BarItemPaintStyle UserPaintStyle { get; set; }
        public object Data { get; set; }
        public string Caption { get { return string.IsNullOrEmpty(UserCaption) ? Item.Caption : UserCaption; } }
        public bool Enabled { get { return Item.Enabled; } set { Item.Enabled = value; } }
        public BarItemLinkAlignment Alignment { get { return Item.Alignment; } }
        public int Width { get { return ToolStripItem != null ? ToolStripItem.Width : Item.Width; } set { if (ToolStripItem != null) { ToolStripItem.AutoSize = false; ToolStripItem.Width = value; } } }
        public Image Glyph { get { return UserGlyph ?? Item.Glyph; } }
        public BarItemPaintStyle PaintStyle { get { return UserPaintStyle != BarItemPaintStyle.Standard ? UserPaintStyle : Item.PaintStyle; } }
        public Bar Bar { get { return Links == null ? null : Links.Owner as Bar; } }
        public BarItem OwnerItem { get { return Links == null ? null : Links.Owner as BarItem; } }
        public object LinkedObject { get { return Links == null ? null : Links.Owner; } }
        public bool IsLinkInMenu { get { return !(Links != null && Links.Owner is Bar) || ((Bar)Links.Owner).IsMainMenu && false; } }
        public BarManager Manager { get { return Item.Manager; } }
        public ToolStripItem ToolStripItem { get; private set; }
        public Rectangle ScreenBounds
        {
            get
            {
                ToolStripItem t = ToolStripItem;
                if (t == null || t.Owner == null || !t.Owner.IsHandleCreated) return Rectangle.Empty;
                return t.Owner.RectangleToScreen(t.Bounds);
            }
        }
        public void Focus() { if (ToolStripItem != null) ToolStripItem.Select(); }
        public void Dispose() { if (Links != null) Links.Remove(this); }

        internal ToolStripItem CreateToolStripItem(bool inMenu)
        {
            ToolStripItem t = Item.CreateToolStripItem(this, inMenu);
            ToolStripItem = t;
            t.Enabled = Item.Enabled;
            t.Tag = this;
            t.ToolTipText = Item.SuperTip != null ? Item.SuperTip.ToString() : Item.Hint;
            if (Item.Alignment == BarItemLinkAlignment.Right) t.Alignment = ToolStripItemAlignment.Right;
            if (!inMenu && !(t is ToolStripControlHost))
            {
                BarItemPaintStyle ps = PaintStyle;
                Image g = Glyph;
                t.DisplayStyle = g == null ? ToolStripItemDisplayStyle.Text
                    : ps == BarItemPaintStyle.CaptionGlyph ? ToolStripItemDisplayStyle.ImageAndText
                    : ps == BarItemPaintStyle.Caption ? ToolStripItemDisplayStyle.Text : ToolStripItemDisplayStyle.Image;
            }
            t.MouseEnter += delegate { if (Manager != null) Manager.SetHighlighted(this); };
            t.MouseLeave += delegate { if (Manager != null) Manager.SetHighlighted(null); };
            return t;
        }
    }

    /// <summary>A command: caption, glyph, shortcut, and the ItemClick event.</summary>
    public partial class BarItem : Component
    {
        string caption = string.Empty;
        bool enabled = true;
        Image glyph;
        BarItemVisibility visibility;

        public BarItem() { Links = new List<BarItemLink>(); Appearance = new AppearanceObject(); AppearanceDisabled = new AppearanceObject(); ItemShortcut = BarShortcut.Empty; }
        public BarManager Manager { get; private set; }
        internal void SetManager(BarManager manager) { Manager = manager; if (Id == 0 && manager != null) Id = manager.GetNewItemId(); }
        public int Id { get; set; }
        public string Name { get; set; }
        public virtual string Caption { get { return caption; } set { caption = value ?? string.Empty; OnChanged(); } }
        public string Description { get; set; }
        public string Hint { get; set; }
        public SuperToolTip SuperTip { get; set; }
        public Image Glyph { get { return glyph; } set { glyph = value; OnChanged(); } }
        public Image LargeGlyph { get; set; }
        public int ImageIndex { get; set; } = -1;
        public int LargeImageIndex { get; set; } = -1;
        public bool Enabled { get { return enabled; } set { enabled = value; foreach (BarItemLink l in Links) if (l.ToolStripItem != null) l.ToolStripItem.Enabled = value; } }
        public BarItemVisibility Visibility { get { return visibility; } set { visibility = value; OnChanged(); } }
        internal bool IsVisible { get { return visibility == BarItemVisibility.Always || visibility == BarItemVisibility.OnlyInRuntime; } }
        public BarItemLinkAlignment Alignment { get; set; }
        public BarItemPaintStyle PaintStyle { get; set; }
        public BarShortcut ItemShortcut { get; set; }
        public Shortcut ShortCut { get { return (Shortcut)ItemShortcut.Key; } set { ItemShortcut = new BarShortcut(value); } }
        public string ShortcutKeyDisplayString { get; set; }
        public int Width { get; set; }
        public object Tag { get; set; }
        public AppearanceObject Appearance { get; private set; }
        public AppearanceObject AppearanceDisabled { get; private set; }
        public List<BarItemLink> Links { get; private set; }
        public bool IsDisposing { get; private set; }

        public event ItemClickEventHandler ItemClick;
        public event ItemClickEventHandler ItemPress;
        public event ItemClickEventHandler ItemDoubleClick;

        internal virtual BarItemLink CreateLink(BarItemLinkCollection owner)
        {
            if (Manager == null && owner.Manager != null) owner.Manager.Items.Add(this);
            return new BarItemLink(this, owner);
        }

        internal virtual ToolStripItem CreateToolStripItem(BarItemLink link, bool inMenu)
        {
            ToolStripItem t = inMenu ? (ToolStripItem)new ToolStripMenuItem(link.Caption, link.Glyph) : new ToolStripButton(link.Caption, link.Glyph);
            ToolStripMenuItem mi = t as ToolStripMenuItem;
            if (mi != null && ItemShortcut != null && ItemShortcut.IsExist) mi.ShortcutKeyDisplayString = ShortcutKeyDisplayString ?? ItemShortcut.ToString();
            t.Click += delegate { OnClick(link); };
            t.MouseDown += delegate { OnPress(link); };
            t.DoubleClick += delegate
            {
                if (ItemDoubleClick != null) ItemDoubleClick(this, new ItemClickEventArgs(this, link));
                if (Manager != null) Manager.RaiseItemDoubleClick(this, link);
            };
            return t;
        }

        internal void OnPress(BarItemLink link)
        {
            if (ItemPress != null) ItemPress(this, new ItemClickEventArgs(this, link));
            if (Manager != null) Manager.RaiseItemPress(this, link);
        }

        protected internal virtual void OnClick(BarItemLink link)
        {
            if (!enabled) return;
            if (ItemClick != null) ItemClick(this, new ItemClickEventArgs(this, link));
            if (Manager != null) Manager.RaiseItemClick(this, link);
        }

        public void PerformClick() { OnClick(Links.Count > 0 ? Links[0] : null); }
        public void Refresh() { OnChanged(); }

        internal void OnChanged()
        {
            foreach (BarItemLink l in Links)
            {
                Bar b = l.Links.Owner as Bar;
                if (b != null && b.Manager != null) { b.Manager.Invalidate(); return; }
            }
        }

        protected override void Dispose(bool disposing)
        {
            IsDisposing = true;
            if (disposing)
            {
                foreach (BarItemLink l in Links.ToArray()) l.Links.Remove(l);
                if (Manager != null) Manager.Items.Remove(this);
            }
            base.Dispose(disposing);
        }
    }

    public partial class BarButtonItem : BarItem
    {
        bool down;
        public BarButtonItem() { }
        public BarButtonItem(BarManager manager, string caption) : this() { Caption = caption; if (manager != null) manager.Items.Add(this); }
        public BarButtonItem(BarManager manager, string caption, int imageIndex) : this(manager, caption) { ImageIndex = imageIndex; }
        public BarButtonStyle ButtonStyle { get; set; }
        public bool Down { get { return down; } set { down = value; foreach (BarItemLink l in Links) { ToolStripButton b = l.ToolStripItem as ToolStripButton; if (b != null) b.Checked = value; } } }
        public int GroupIndex { get; set; }
        public bool AllowAllUp { get; set; }
        public IDropDownPopup DropDownControl { get; set; }
        public bool ActAsDropDown { get; set; }

        internal override ToolStripItem CreateToolStripItem(BarItemLink link, bool inMenu)
        {
            PopupMenu menu = DropDownControl as PopupMenu;
            if (!inMenu && menu != null && (ButtonStyle == BarButtonStyle.DropDown || ActAsDropDown))
            {
                ToolStripSplitButton sb = ActAsDropDown ? null : new ToolStripSplitButton(link.Caption, link.Glyph);
                ToolStripDropDownItem dd = sb ?? (ToolStripDropDownItem)new ToolStripDropDownButton(link.Caption, link.Glyph);
                dd.DropDownOpening += delegate { dd.DropDownItems.Clear(); BarItemLinkCollection.Fill(dd.DropDownItems, menu.ItemLinks, true); };
                dd.DropDownItems.Add(new ToolStripMenuItem());
                if (sb != null) sb.ButtonClick += delegate { OnClick(link); };
                return dd;
            }
            ToolStripItem t = base.CreateToolStripItem(link, inMenu);
            ToolStripButton b = t as ToolStripButton;
            if (b != null) b.Checked = down;
            ToolStripMenuItem mi = t as ToolStripMenuItem;
            if (mi != null) mi.Checked = down;
            return t;
        }

        protected internal override void OnClick(BarItemLink link)
        {
            if (ButtonStyle == BarButtonStyle.Check || ButtonStyle == BarButtonStyle.CheckDropDown)
            {
                if (GroupIndex != 0 && Manager != null)
                    foreach (BarItem i in Manager.Items) { BarButtonItem o = i as BarButtonItem; if (o != null && o != this && o.GroupIndex == GroupIndex) o.Down = false; }
                Down = GroupIndex != 0 && !AllowAllUp ? true : !down;
            }
            PopupControl popup = DropDownControl as PopupControl;
            if (popup != null && (ActAsDropDown || ButtonStyle == BarButtonStyle.DropDown) && link != null && link.ToolStripItem != null && link.ToolStripItem.Owner != null)
            {
                // A button acting as a drop-down opens its popup control under itself.
                Rectangle r = link.ToolStripItem.Bounds;
                popup.ShowPopup(Manager, link.ToolStripItem.Owner.PointToScreen(new Point(r.Left, r.Bottom)));
            }
            base.OnClick(link);
        }
    }

    public partial class BarLargeButtonItem : BarButtonItem { }

    public partial class BarCheckItem : BarItem
    {
        bool isChecked;
        public BarCheckItem() { }
        public BarCheckItem(BarManager manager) : this() { if (manager != null) manager.Items.Add(this); }
        public BarCheckItem(BarManager manager, bool check) : this(manager) { isChecked = check; }
        public int GroupIndex { get; set; }
        public bool Checked
        {
            get { return isChecked; }
            set
            {
                if (isChecked == value) return;
                isChecked = value;
                foreach (BarItemLink l in Links)
                {
                    ToolStripButton b = l.ToolStripItem as ToolStripButton; if (b != null) b.Checked = value;
                    ToolStripMenuItem m = l.ToolStripItem as ToolStripMenuItem; if (m != null) m.Checked = value;
                }
                if (CheckedChanged != null) CheckedChanged(this, new ItemClickEventArgs(this, Links.Count > 0 ? Links[0] : null));
            }
        }
        public event ItemClickEventHandler CheckedChanged;
        internal override ToolStripItem CreateToolStripItem(BarItemLink link, bool inMenu)
        {
            ToolStripItem t = base.CreateToolStripItem(link, inMenu);
            ToolStripButton b = t as ToolStripButton; if (b != null) b.Checked = isChecked;
            ToolStripMenuItem m = t as ToolStripMenuItem; if (m != null) m.Checked = isChecked;
            return t;
        }
        protected internal override void OnClick(BarItemLink link)
        {
            if (GroupIndex != 0 && Manager != null)
                foreach (BarItem i in Manager.Items) { BarCheckItem o = i as BarCheckItem; if (o != null && o != this && o.GroupIndex == GroupIndex) o.Checked = false; }
            Checked = GroupIndex != 0 ? true : !isChecked;
            base.OnClick(link);
        }
    }

    public partial class BarStaticItem : BarItem
    {
        internal override ToolStripItem CreateToolStripItem(BarItemLink link, bool inMenu) { return new ToolStripLabel(link.Caption, link.Glyph); }
    }

    /// <summary>A sub-menu: its links show in a drop-down.</summary>
    public partial class BarCustomContainerItem : BarItem
    {
        public BarCustomContainerItem() { ItemLinks = new BarItemLinkCollection(this); }
        public BarItemLinkCollection ItemLinks { get; private set; }
        public BarItemLink AddItem(BarItem item) { return ItemLinks.Add(item); }
        public void AddItems(BarItem[] items) { foreach (BarItem i in items) ItemLinks.Add(i); }
        public void ClearLinks() { ItemLinks.Clear(); }
        public void ShowDropDown()
        {
            foreach (BarItemLink l in Links) { ToolStripDropDownItem d = l.ToolStripItem as ToolStripDropDownItem; if (d != null && d.Owner != null && d.Owner.Visible) { d.ShowDropDown(); return; } }
        }
        public event EventHandler Popup;
        public event EventHandler GetItemData;
        public event EventHandler CloseUp;
        internal override ToolStripItem CreateToolStripItem(BarItemLink link, bool inMenu)
        {
            ToolStripDropDownItem t = inMenu ? (ToolStripDropDownItem)new ToolStripMenuItem(link.Caption, link.Glyph) : new ToolStripDropDownButton(link.Caption, link.Glyph);
            t.DropDownItems.Add(new ToolStripMenuItem());
            t.DropDownOpening += delegate
            {
                if (GetItemData != null) GetItemData(this, EventArgs.Empty);
                if (Popup != null) Popup(this, EventArgs.Empty);
                t.DropDownItems.Clear();
                BarItemLinkCollection.Fill(t.DropDownItems, ItemLinks, true);
            };
            t.DropDownClosed += delegate { if (CloseUp != null) CloseUp(this, EventArgs.Empty); };
            t.MouseDown += delegate { OnPress(link); };
            return t;
        }
    }

    public partial class BarSubItem : BarCustomContainerItem
    {
        public BarSubItem() { }
        public BarSubItem(BarManager manager, string caption) : this() { Caption = caption; if (manager != null) manager.Items.Add(this); }
    }

    public partial class BarButtonGroup : BarCustomContainerItem
    {
        public BarButtonGroup() { }
        public BarButtonGroup(BarManager manager) : this() { if (manager != null) manager.Items.Add(this); }
        internal override ToolStripItem CreateToolStripItem(BarItemLink link, bool inMenu) { return base.CreateToolStripItem(link, true); }
    }

    /// <summary>An editor in a bar (a hosted BaseEdit made from Edit).</summary>
    public partial class BarEditItem : BarItem
    {
        object editValue;
        public BarEditItem() { EditWidth = 100; }
        public BarEditItem(BarManager manager, RepositoryItem edit) : this() { Edit = edit; if (manager != null) manager.Items.Add(this); }
        internal override BarItemLink CreateLink(BarItemLinkCollection owner)
        {
            if (Manager == null && owner.Manager != null) owner.Manager.Items.Add(this);
            return new BarEditItemLink(this, owner);
        }
        public RepositoryItem Edit { get; set; }
        public int EditWidth { get; set; }
        public object EditValue
        {
            get { return editValue; }
            set
            {
                if (Equals(editValue, value)) return;
                editValue = value;
                foreach (BarItemLink l in Links) { ToolStripControlHost h = l.ToolStripItem as ToolStripControlHost; if (h != null) ((XtraEditors.BaseEdit)h.Control).EditValue = value; }
                if (EditValueChanged != null) EditValueChanged(this, EventArgs.Empty);
            }
        }
        public event EventHandler EditValueChanged;
        internal override ToolStripItem CreateToolStripItem(BarItemLink link, bool inMenu)
        {
            XtraEditors.BaseEdit e = Edit == null ? new XtraEditors.TextEdit() : Edit.CreateEditor() ?? new XtraEditors.TextEdit();
            e.Width = EditWidth;
            e.EditValue = editValue;
            e.EditValueChanged += delegate { EditValue = e.EditValue; };
            return new ToolStripControlHost(e) { AutoSize = false, Width = EditWidth, Height = e.Height };
        }
    }

    /// <summary>What a drop-down button opens: a popup menu or a popup control.</summary>
    public interface IDropDownPopup
    {
        void ShowPopup(BarManager manager, Point screenPoint);
    }

    /// <summary>The link of an edit item; ShowEditor focuses its editor.</summary>
    public partial class BarEditItemLink : BarItemLink
    {
        internal BarEditItemLink(BarItem item, BarItemLinkCollection owner) : base(item, owner) { }
        public void ShowEditor()
        {
            ToolStripControlHost h = ToolStripItem as ToolStripControlHost;
            if (h != null) h.Control.Focus();
        }
    }

    /// <summary>A menu shown at a point; made of item links.</summary>
    public partial class PopupMenuBase : Component, IDropDownPopup
    {
        public PopupMenuBase() { ItemLinks = new BarItemLinkCollection(this); }
        public PopupMenuBase(BarManager manager) : this() { Manager = manager; }
        public PopupMenuBase(IContainer container) : this() { container.Add(this); }
        public BarManager Manager { get; set; }
        public BarItemLinkCollection ItemLinks { get; private set; }
        public bool Visible { get { return strip != null && strip.Visible; } }
        public object Tag { get; set; }
        ContextMenuStrip strip;

        public event CancelEventHandler BeforePopup;
        public event EventHandler Popup;
        public event EventHandler CloseUp;

        public BarItemLink AddItem(BarItem item) { return ItemLinks.Add(item); }
        public void AddItems(BarItem[] items) { foreach (BarItem i in items) ItemLinks.Add(i); }
        public void ClearLinks() { ItemLinks.Clear(); }

        public void ShowPopup(Point screenPoint) { ShowPopup(Manager, screenPoint); }
        /// <summary>The menu window while it is shown.</summary>
        protected internal Control SubControl { get { return strip; } }
        public virtual void ShowPopup(BarManager manager, Point screenPoint)
        {
            CancelEventArgs ce = new CancelEventArgs();
            if (BeforePopup != null) BeforePopup(this, ce);
            if (ce.Cancel) return;
            HidePopup();
            strip = new ContextMenuStrip();
            BarItemLinkCollection.Fill(strip.Items, ItemLinks, true);
            ContextMenuStrip shown = strip;
            strip.Closed += delegate { if (CloseUp != null) CloseUp(this, EventArgs.Empty); };
            strip.Show(screenPoint);
            if (Popup != null) Popup(this, EventArgs.Empty);
        }
        public void HidePopup() { if (strip != null) { strip.Close(); strip = null; } }
    }

    public partial class PopupMenu : PopupMenuBase
    {
        public PopupMenu() { }
        public PopupMenu(BarManager manager) : base(manager) { }
        public PopupMenu(IContainer container) : base(container) { }
        public bool ShowCaption { get; set; }
        public string MenuCaption { get; set; }
    }

    /// <summary>
    /// A panel shown at a point on a popup form of its own (the form its controls' FindForm finds), sized to the
    /// panel; the form hides on Esc, when it loses the focus and on a mouse click outside it (the last two unless a
    /// container's CloseOnLostFocus / CloseOnOuterMouseClick is off).
    /// </summary>
    public partial class PopupControl : Panel, IDropDownPopup, IMessageFilter
    {
        Form popupForm;
        public BarManager Manager { get; set; }
        public event EventHandler Popup;
        public event EventHandler CloseUp;
        public void ShowPopup(Point screenPoint) { ShowPopup(Manager, screenPoint); }
        public void ShowPopup(BarManager manager, Point screenPoint)
        {
            HidePopup();
            if (popupForm == null || popupForm.IsDisposed)
            {
                popupForm = new Form { FormBorderStyle = FormBorderStyle.None, ShowInTaskbar = false, StartPosition = FormStartPosition.Manual, KeyPreview = true };
                if (manager != null && manager.Form != null) popupForm.Owner = manager.Form.FindForm();
                popupForm.KeyDown += (o, e) => { if (e.KeyCode == Keys.Escape) HidePopup(); };
                popupForm.Deactivate += delegate { PopupControlContainer c = this as PopupControlContainer; if (c == null || c.CloseOnLostFocus) HidePopup(); };
                // Closed by others (the program's end): the panel leaves the form, which disposes only itself.
                popupForm.FormClosing += delegate { Application.RemoveMessageFilter(this); if (Parent == popupForm) { popupForm.Controls.Remove(this); Visible = false; } };
            }
            if (Parent != popupForm) { if (Parent != null) Parent.Controls.Remove(this); popupForm.Controls.Add(this); }
            Location = Point.Empty;
            Visible = true;
            popupForm.ClientSize = Size;
            // Kept inside the screen's working area, as DevExpress keeps its popups.
            Rectangle area = Screen.GetWorkingArea(screenPoint);
            popupForm.Location = new Point(Math.Max(area.Left, Math.Min(screenPoint.X, area.Right - popupForm.Width)), Math.Max(area.Top, Math.Min(screenPoint.Y, area.Bottom - popupForm.Height)));
            popupForm.Show();
            Application.AddMessageFilter(this);
            if (Popup != null) Popup(this, EventArgs.Empty);
        }
        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            if (popupForm != null && Parent == popupForm) popupForm.ClientSize = new Size(Right, Bottom);
        }
        public void HidePopup() { Application.RemoveMessageFilter(this); if (popupForm != null && popupForm.Visible) { popupForm.Hide(); if (CloseUp != null) CloseUp(this, EventArgs.Empty); } }
        bool IMessageFilter.PreFilterMessage(ref Message m)
        {
            bool buttonDown = m.Msg == 0x201 || m.Msg == 0x204 || m.Msg == 0x207 || m.Msg == 0xA1 || m.Msg == 0xA4 || m.Msg == 0xA7;
            PopupControlContainer c = this as PopupControlContainer;
            if (buttonDown && (c == null || c.CloseOnOuterMouseClick) && popupForm != null && !popupForm.Bounds.Contains(MousePosition)) HidePopup();
            return false;
        }
    }
    public partial class PopupControlContainer : PopupControl, ISupportInitialize
    {
        public bool CloseOnLostFocus { get; set; } = true;
        public void BeginInit() { SuspendLayout(); }
        public void EndInit() { ResumeLayout(); }
        public PopupControlContainer() { Visible = false; BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle; }
        public bool ShowCloseButton { get; set; }
        public bool CloseOnOuterMouseClick { get; set; } = true;
    }

    /// <summary>A place on a form where a standalone bar docks.</summary>
    public partial class StandaloneBarDockControl : Panel
    {
        public StandaloneBarDockControl() { Height = 26; }
        public bool AutoSizeInLayoutControl { get; set; }
        public bool IsVertical { get; set; }
        public void BeginUpdate() { SuspendLayout(); }
        public void EndUpdate() { ResumeLayout(); }
    }

    /// <summary>Bar customization (the customization form and item designer of the manager).</summary>
    public partial class BarCustomizationManager
    {
        public BarCustomizationManager(BarManager manager) { Manager = manager; }
        public BarManager Manager { get; private set; }
        public bool IsCustomizing { get { return Manager.IsCustomizing; } }
        public BarDesignTimeManager DesignTimeManager { get; private set; }
        protected void CreateDesignTimeManager() { if (DesignTimeManager == null) DesignTimeManager = new BarDesignTimeManager(new BarManager { Form = Manager.Form }); }
        public virtual void ShowItemDesigner() { }
        /// <summary>Closes the item designer (the customization form of the manager).</summary>
        public virtual void HideItemDesigner() { Manager.IsCustomizing = false; }
        public virtual bool CheckAndCustomizationMouseMove(Controls.CustomLinksControl control, MouseEventArgs e, Point downPoint, BarItemLink linkByPoint) { return false; }
        public virtual void CheckAndStartHotCustomization(Controls.CustomLinksControl control, MouseEventArgs e, BarItemLink linkByPoint) { }
        public virtual void StartCustomization() { Manager.ShowCustomization(); }
        public virtual void StopCustomization() { Manager.IsCustomizing = false; }
    }
    public partial class BarDesignTimeManager
    {
        internal BarDesignTimeManager(BarManager designManager) { DesignManager = designManager; }
        public BarManager DesignManager { get; private set; }
    }
}

namespace DevExpress.XtraBars.Controls { public class CustomLinksControl : Control { } public class CustomControl : Control { } }
namespace DevExpress.XtraBars.Customization { public class CustomizationForm : Form { } }
namespace DevExpress.XtraBars.Utils
{
    public partial class BarManagerHelpers
    {
        public BarManagerHelpers(BarManager manager) { Manager = manager; }
        public BarManager Manager { get; private set; }
    }
}
namespace DevExpress.XtraEditors.Container { public class ComponentEditorContainerHelper { } }
namespace DevExpress.XtraBars.Docking { public class DockManager : Component { } public class DockPanel : Panel { } }
namespace DevExpress.XtraBars.Ribbon
{
    /// <summary>A ribbon: here its quick access toolbar, a bar on the control.</summary>
    public partial class RibbonControl : Control
    {
        readonly BarManager manager;
        public RibbonControl()
        {
            Dock = DockStyle.Top;
            Height = 46;
            manager = new BarManager { Form = this };
            Toolbar = new RibbonQuickAccessToolbar(manager);
        }
        public BarManagerItems Items { get { return manager.Items; } }
        public RibbonQuickAccessToolbar Toolbar { get; private set; }
        public BarManager Manager { get { return manager; } }
        public string ApplicationButtonKeyTip { get; set; }
        public Image ApplicationIcon { get; set; }
        public bool AutoSizeItems { get; set; }
        public int MaxItemId { get { return manager.MaxItemId; } set { manager.MaxItemId = value; } }
    }
    public partial class RibbonQuickAccessToolbar : Bar
    {
        public RibbonQuickAccessToolbar(BarManager manager) : base(manager, "QuickAccess") { }
    }
}
namespace DevExpress.XtraBars.Localization
{
    public enum BarString { None, PopupMenuEditor, MenuAnimationSystem, MenuAnimationNone, MenuAnimationSlide, MenuAnimationFade, MenuAnimationUnfold, MenuAnimationRandom, ResetBar, ResetBarCaption, ResetButton, AddOrRemove, CustomizeButton, CustomizeWindowCaption, MenuCaption, ToolBarMenu, NewToolbarCaption, NewToolbarCustomNameFormat, RenameToolbarCaption, CustomizeCaption, ToolbarNameCaption, None2 }
    /// <summary>Texts of the bars; Active can be replaced by a translated localizer.</summary>
    public partial class BarLocalizer
    {
        static BarLocalizer active = new BarLocalizer();
        public static BarLocalizer Active { get { return active; } set { active = value ?? new BarLocalizer(); } }
        public virtual string Language { get { return "English"; } }
        public virtual string GetLocalizedString(BarString id) { return id.ToString(); }
    }
}
