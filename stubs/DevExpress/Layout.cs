// Stands in for DevExpress (v14.1) DevExpress.XtraLayout: a LayoutControl that places its controls
// by a tree of items and groups (captions drawn beside the controls, groups stacked or placed where
// the designer put them, tabbed groups on a TabControl strip), and saves / restores that tree as XML.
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
using Padding = DevExpress.XtraLayout.Utils.Padding;

namespace DevExpress.XtraLayout.Utils
{
    public enum LayoutVisibility { Always, Never, OnlyInCustomization, OnlyInRuntime }
    public enum InsertLocation { After, Before }
    public enum LayoutType { Vertical, Horizontal }
    public enum Locations { Default, Top, Bottom, Left, Right }

    public partial struct Padding
    {
        public Padding(int all) : this(all, all, all, all) { }
        public Padding(int left, int right, int top, int bottom) : this() { Left = left; Right = right; Top = top; Bottom = bottom; }
        public int Left { get; set; }
        public int Right { get; set; }
        public int Top { get; set; }
        public int Bottom { get; set; }
        public int All { get { return Left == Right && Left == Top && Left == Bottom ? Left : -1; } set { Left = Right = Top = Bottom = value; } }
        public int Width { get { return Left + Right; } }
        public int Height { get { return Top + Bottom; } }
        public static readonly Padding Empty = new Padding(0);
    }
}

namespace DevExpress.XtraLayout
{
    public enum SizeConstraintsType { Default, SupportHorzAlignment, Custom }
    public enum TextAlignModeItem { UseParentOptions, AutoSize, CustomSize, AutoSizeWithoutBorders }
    public enum TextAlignModeGroup { UseParentOptions, AlignLocal, AlignWithChildren, AutoSize, CustomSize }
    public enum TextAlignMode { AlignInLayoutControl, AlignInGroups, AlignInGroupsRecursive, AutoSize, CustomSize }
    public enum MoveType { Inside, Outside }
    public enum InsertType { Left, Right, Top, Bottom }

    public partial interface ILayoutControl
    {
        LayoutControlGroup Root { get; }
        Control Control { get; }
        bool EnableCustomizationMode { get; }
    }

    public partial class OptionsToolTip
    {
        public string ToolTip { get; set; }
        public string ToolTipTitle { get; set; }
        public ToolTipIconType ToolTipIconType { get; set; }
    }

    /// <summary>An element of the layout tree.</summary>
    public abstract partial class BaseLayoutItem : Component, ISupportInitialize
    {
        string text = string.Empty;
        bool textVisible = true;
        LayoutVisibility visibility;
        Size size, minSize, maxSize;
        Point location;
        internal bool locationSet;
        ILayoutControl owner;

        protected BaseLayoutItem()
        {
            AppearanceItemCaption = new AppearanceObject();
            OptionsToolTip = new OptionsToolTip();
            Padding = new Padding(5, 5, 5, 5);
            Spacing = Padding.Empty;
            TextToControlDistance = 5;
        }

        [global::DevExpress.Utils.Serializing.XtraSerializableProperty] public string Name { get; set; }
        public virtual string TypeName { get { return GetType().Name; } }
        public virtual string Text { get { return text; } set { if (text == value) return; text = value ?? string.Empty; if (TextChanged != null) TextChanged(this, EventArgs.Empty); Invalidate(); } }
        [global::DevExpress.Utils.Serializing.XtraSerializableProperty] public bool TextVisible { get { return textVisible; } set { textVisible = value; Changed(); } }
        public string CustomizationFormText { get; set; }
        [global::DevExpress.Utils.Serializing.XtraSerializableProperty] public LayoutVisibility Visibility { get { return visibility; } set { visibility = value; Changed(); } }
        public bool Visible { get { return visibility == LayoutVisibility.Always || visibility == LayoutVisibility.OnlyInRuntime; } }
        LayoutControlGroup parent;
        /// <summary>The group holding the item; setting it moves the item to the end of that group.</summary>
        public LayoutControlGroup Parent
        {
            get { return parent; }
            set
            {
                if (parent == value) return;
                if (parent != null) parent.Items.Remove(this);
                if (value != null) value.Items.Add(this);
            }
        }
        internal void SetParent(LayoutControlGroup g) { parent = g; }
        public ILayoutControl Owner { get { return owner ?? (Parent != null ? Parent.Owner : null); } set { owner = value; } }
        public Size Size { get { return size; } set { size = value; Changed(); } }
        public Point Location { get { return location; } set { location = value; locationSet = true; Changed(); } }
        public int Width { get { return size.Width; } set { Size = new Size(value, size.Height); } }
        public int Height { get { return size.Height; } set { Size = new Size(size.Width, value); } }
        public int X { get { return location.X; } }
        public int Y { get { return location.Y; } }
        public Size MinSize { get { return minSize; } set { minSize = value; Changed(); } }
        public Size MaxSize { get { return maxSize; } set { maxSize = value; Changed(); } }
        public SizeConstraintsType SizeConstraintsType { get; set; }
        public Padding Padding { get; set; }
        public Padding Spacing { get; set; }
        public AppearanceObject AppearanceItemCaption { get; private set; }
        public OptionsToolTip OptionsToolTip { get; private set; }
        public TextAlignModeItem TextAlignMode { get; set; }
        public Locations TextLocation { get; set; }
        public Size TextSize { get; set; }
        public int TextToControlDistance { get; set; }
        public object Tag { get; set; }
        public Image Image { get; set; }
        public bool AllowHide { get; set; }
        public bool ShowInCustomizationForm { get; set; } = true;
        public bool IsDisposing { get; private set; }
        public virtual bool IsGroup { get { return false; } }
        public bool IsHidden { get { return !Visible; } }
        bool enabled = true;
        public virtual bool Enabled { get { return enabled; } set { enabled = value; Invalidate(); } }
        public LayoutItemViewInfo ViewInfo { get { return new LayoutItemViewInfo(this); } }

        /// <summary>Where the item is in the layout control, set by the last arrange.</summary>
        public Rectangle Bounds { get; internal set; }
        internal Rectangle TextBounds { get; set; }

        public event EventHandler TextChanged;
        public event EventHandler Click;
        public event EventHandler DoubleClick;
        public event MouseEventHandler MouseDown;
        public event MouseEventHandler MouseUp;
        internal void RaiseClick() { if (Click != null) Click(this, EventArgs.Empty); }
        internal void RaiseDoubleClick() { if (DoubleClick != null) DoubleClick(this, EventArgs.Empty); }
        internal void RaiseMouseDown(MouseEventArgs e) { if (MouseDown != null) MouseDown(this, e); }
        internal void RaiseMouseUp(MouseEventArgs e) { if (MouseUp != null) MouseUp(this, e); }

        public virtual void BeginInit() { }
        public virtual void EndInit() { Changed(); }

        protected LayoutControl LayoutControl { get { return Owner as LayoutControl; } }
        protected void Changed() { LayoutControl lc = LayoutControl; if (lc != null) lc.OnLayoutChanged(); }
        protected void Invalidate() { LayoutControl lc = LayoutControl; if (lc != null) lc.Invalidate(); }

        /// <summary>Moves this item next to another, in the other item's group.</summary>
        public void Move(BaseLayoutItem baseItem, InsertType type)
        {
            LayoutControlGroup g = baseItem.Parent;
            if (g == null) return;
            if (Parent != null) Parent.Items.Remove(this);
            int i = g.Items.IndexOf(baseItem);
            g.Items.Insert(type == InsertType.Bottom || type == InsertType.Right ? i + 1 : i, this);
        }
        public void Move(BaseLayoutItem baseItem, InsertType type, MoveType moveType) { Move(baseItem, type); }
        /// <summary>Moves this item after (or before) another item of the other item's group.</summary>
        public void Move(BaseLayoutItem baseItem, InsertLocation location) { Move(baseItem, location == InsertLocation.After ? InsertType.Bottom : InsertType.Top); }

        internal virtual void SetOwner(ILayoutControl lc) { owner = lc; }
        internal virtual void Arrange(Rectangle bounds, LayoutControl lc) { Bounds = bounds; }
        internal virtual int PreferredHeight(int textHeight) { return Math.Max(minSize.Height, 20); }
        internal virtual bool Stretches { get { return false; } }

        protected override void Dispose(bool disposing)
        {
            IsDisposing = true;
            if (disposing && Parent != null) Parent.Items.Remove(this);
            base.Dispose(disposing);
        }
        public override string ToString() { return string.IsNullOrEmpty(Text) ? Name : Text; }
    }

    public partial class LayoutItemViewInfo
    {
        readonly BaseLayoutItem item;
        internal LayoutItemViewInfo(BaseLayoutItem item) { this.item = item; }
        public Rectangle BoundsRelativeToControl { get { return item.Bounds; } }
    }

    /// <summary>An item holding one control with its caption.</summary>
    public partial class LayoutControlItem : BaseLayoutItem
    {
        Control control;
        public LayoutControlItem() { }
        public LayoutControlItem(LayoutControl layoutControl, Control control) : this() { Owner = layoutControl; Control = control; }
        public LayoutControlItem(LayoutControlGroup parent) : this() { parent.Items.Add(this); }
        public Control Control
        {
            get { return control; }
            set
            {
                control = value;
                LayoutControl lc = LayoutControl;
                if (value != null && lc != null && value.Parent != lc) lc.Controls.Add(value);
                Changed();
            }
        }
        public ContentAlignment ImageAlignment { get; set; }
        public override bool Enabled { get { return base.Enabled; } set { base.Enabled = value; if (control != null) control.Enabled = value; } }
        public bool AllowHotTrack { get; set; }
        public bool FillControlToClientArea { get; set; } = true;
        internal override void SetOwner(ILayoutControl lc)
        {
            base.SetOwner(lc);
            LayoutControl l = lc as LayoutControl;
            if (control != null && l != null && control.Parent != l) l.Controls.Add(control);
        }

        /// <summary>Caption at the left (or top), the control in the rest of the item.</summary>
        internal override void Arrange(Rectangle bounds, LayoutControl lc)
        {
            base.Arrange(bounds, lc);
            Rectangle r = new Rectangle(bounds.X + Padding.Left, bounds.Y + Padding.Top, Math.Max(0, bounds.Width - Padding.Width), Math.Max(0, bounds.Height - Padding.Height));
            bool showText = TextVisible && Text.Length > 0;
            if (showText)
            {
                Size ts = TextAlignMode == TextAlignModeItem.CustomSize || (Parent != null && Parent.TextWidth <= 0) ? TextSize : new Size(Parent.TextWidth, 0);
                if (TextAlignMode == TextAlignModeItem.AutoSize || ts.Width <= 0) ts = TextRenderer.MeasureText(Text, AppearanceItemCaption.Font);
                if (TextLocation == Locations.Top)
                {
                    int th = TextRenderer.MeasureText(Text, AppearanceItemCaption.Font).Height;
                    TextBounds = new Rectangle(r.X, r.Y, r.Width, th);
                    r = new Rectangle(r.X, r.Y + th + 2, r.Width, Math.Max(0, r.Height - th - 2));
                }
                else
                {
                    TextBounds = new Rectangle(r.X, r.Y, ts.Width, Math.Min(r.Height, Math.Max(ts.Height, 20)));
                    int d = ts.Width + TextToControlDistance;
                    r = new Rectangle(r.X + d, r.Y, Math.Max(0, r.Width - d), r.Height);
                }
            }
            else TextBounds = Rectangle.Empty;
            if (control != null)
            {
                if (!FillControlToClientArea || IsFixedHeight(control)) r.Height = Math.Min(r.Height, control.Height);
                control.Bounds = r;
            }
        }

        static bool IsFixedHeight(Control c)
        {
            XtraEditors.BaseEdit be = c as XtraEditors.BaseEdit;
            if (be != null) return be.Properties.AutoHeight && !(be is XtraEditors.MemoEdit) && !(be is XtraEditors.PictureEdit) && !(be is XtraEditors.RadioGroup);
            return c is Label || c is ButtonBase || c is TextBox && !((TextBox)c).Multiline || c is ComboBox;
        }

        internal override int PreferredHeight(int textHeight)
        {
            int h = control == null ? 0 : control.Height;
            if (SizeConstraintsType == SizeConstraintsType.Custom && MinSize.Height > 0) h = Math.Max(h, MinSize.Height);
            if (TextVisible && Text.Length > 0 && TextLocation == Locations.Top) h += textHeight + 2;
            return Math.Max(h, control == null ? MinSize.Height : Math.Max(textHeight, 0)) + Padding.Height;
        }
        internal override bool Stretches { get { return control != null && !IsFixedHeight(control) && !(SizeConstraintsType == SizeConstraintsType.Custom && MaxSize.Height > 0); } }
    }

    public partial class EmptySpaceItem : BaseLayoutItem
    {
        public EmptySpaceItem() { TextVisible = false; }
        public EmptySpaceItem(LayoutControlGroup parent) : this() { parent.Items.Add(this); }
        internal override int PreferredHeight(int textHeight) { return Math.Max(MinSize.Height, 0); }
        internal override bool Stretches { get { return true; } }
    }
    public partial class SimpleLabelItem : BaseLayoutItem { internal override int PreferredHeight(int textHeight) { return textHeight + Padding.Height; } }
    public partial class SimpleSeparator : BaseLayoutItem { internal override int PreferredHeight(int textHeight) { return 2; } }
    public partial class SplitterItem : BaseLayoutItem { internal override int PreferredHeight(int textHeight) { return 5; } }

    /// <summary>The items of a group, in layout order.</summary>
    public partial class LayoutGroupItemCollection : IEnumerable
    {
        readonly LayoutGroup owner;
        readonly List<BaseLayoutItem> items = new List<BaseLayoutItem>();
        internal LayoutGroupItemCollection(LayoutGroup owner) { this.owner = owner; }
        public int Count { get { return items.Count; } }
        public BaseLayoutItem this[int index] { get { return items[index]; } }
        public void Add(BaseLayoutItem item) { Insert(items.Count, item); }
        public void AddRange(BaseLayoutItem[] newItems) { foreach (BaseLayoutItem i in newItems) Add(i); }
        public void Insert(int index, BaseLayoutItem item)
        {
            if (item.Parent != null && item.Parent != owner) item.Parent.Items.Remove(item);
            items.Remove(item);
            items.Insert(Math.Min(index, items.Count), item);
            item.SetParent((LayoutControlGroup)owner);
            if (owner.Owner != null) owner.SetChildOwner(item);
            owner.OnItemsChanged();
        }
        public void Remove(BaseLayoutItem item) { if (items.Remove(item)) { item.SetParent(null); owner.OnItemsChanged(); } }
        public void Clear() { foreach (BaseLayoutItem i in items) i.SetParent(null); items.Clear(); owner.OnItemsChanged(); }
        public int IndexOf(BaseLayoutItem item) { return items.IndexOf(item); }
        public bool Contains(BaseLayoutItem item) { return items.Contains(item); }
        public IEnumerator GetEnumerator() { return items.GetEnumerator(); }
        internal List<BaseLayoutItem> List { get { return items; } }
    }

    /// <summary>Base of groups and tabbed groups.</summary>
    public partial class LayoutItemContainer : BaseLayoutItem
    {
        protected LayoutItemContainer() { TextVisible = true; GroupBordersVisible = true; Padding = new Padding(0); }
        public override bool IsGroup { get { return true; } }
        public bool GroupBordersVisible { get; set; }
        public bool Expanded { get; set; } = true;
        public DefaultBoolean EnableIndentsWithoutBorders { get; set; }
        public TabbedControlGroup ParentTabbedGroup { get; internal set; }
        internal int TextWidth { get; set; }
        public void BeginUpdate() { LayoutControl lc = LayoutControl; if (lc != null) lc.BeginUpdate(); }
        public void EndUpdate() { LayoutControl lc = LayoutControl; if (lc != null) lc.EndUpdate(); }
    }

    /// <summary>A group: its items stacked top to bottom, or where the designer placed them.</summary>
    public partial class LayoutGroup : LayoutItemContainer
    {
        protected LayoutGroup() { Items = new LayoutGroupItemCollection(this); }
        public LayoutGroupItemCollection Items { get; private set; }
        public int Count { get { return Items.Count; } }
        public string TabbedGroupParentName { get { return ParentTabbedGroup == null ? string.Empty : ParentTabbedGroup.Name ?? string.Empty; } }
        public override bool Enabled { get { return base.Enabled; } set { base.Enabled = value; foreach (BaseLayoutItem i in Items.List) i.Enabled = value; } }

        public LayoutControlItem AddItem() { LayoutControlItem i = new LayoutControlItem(); Items.Add(i); return i; }
        public LayoutControlItem AddItem(string text) { LayoutControlItem i = AddItem(); i.Text = text; return i; }
        public LayoutControlItem AddItem(string text, Control control)
        {
            LayoutControlItem i = new LayoutControlItem { Text = text ?? string.Empty, Name = control == null ? text : control.Name };
            Items.Add(i);
            i.Control = control;
            return i;
        }
        public BaseLayoutItem AddItem(BaseLayoutItem item) { Items.Add(item); return item; }
        public BaseLayoutItem AddItem(BaseLayoutItem item, BaseLayoutItem baseItem, InsertType insertType)
        {
            int i = baseItem == null ? Items.Count : Items.IndexOf(baseItem) + (insertType == InsertType.Bottom || insertType == InsertType.Right ? 1 : 0);
            Items.Insert(Math.Max(0, i), item);
            return item;
        }
        public LayoutControlGroup AddGroup() { LayoutControlGroup g = new LayoutControlGroup(); Items.Add(g); return g; }
        public LayoutControlGroup AddGroup(string text) { LayoutControlGroup g = AddGroup(); g.Text = text ?? string.Empty; g.Name = text; return g; }
        public LayoutControlGroup AddGroup(LayoutControlGroup group) { Items.Add(group); return group; }
        public TabbedControlGroup AddTabbedGroup() { TabbedControlGroup t = new TabbedControlGroup(); Items.Add(t); return t; }
        public TabbedControlGroup AddTabbedGroup(TabbedControlGroup group) { Items.Add(group); return group; }
        public void Remove(BaseLayoutItem item) { Items.Remove(item); }
        public void Clear() { Items.Clear(); }

        internal void SetChildOwner(BaseLayoutItem item)
        {
            item.SetOwner(Owner);
            LayoutControlGroup g = item as LayoutControlGroup;
            if (g != null) foreach (BaseLayoutItem c in g.Items.List) g.SetChildOwner(c);
            TabbedControlGroup t = item as TabbedControlGroup;
            if (t != null) foreach (LayoutControlGroup p in t.TabPages) { p.SetOwner(Owner); foreach (BaseLayoutItem c in p.Items.List) p.SetChildOwner(c); }
        }
        internal void OnItemsChanged() { Changed(); }

        /// <summary>Places the visible items in the group's client rectangle.</summary>
        internal override void Arrange(Rectangle bounds, LayoutControl lc)
        {
            base.Arrange(bounds, lc);
            Rectangle r = bounds;
            if (GroupBordersVisible)
            {
                int cap = TextVisible ? lc.Font.Height + 6 : 4;
                r = new Rectangle(r.X + 4, r.Y + cap, Math.Max(0, r.Width - 8), Math.Max(0, r.Height - cap - 4));
            }
            r = new Rectangle(r.X + Padding.Left, r.Y + Padding.Top, Math.Max(0, r.Width - Padding.Width), Math.Max(0, r.Height - Padding.Height));
            List<BaseLayoutItem> visible = Items.List.FindAll(i => i.Visible);
            TextWidth = 0;
            foreach (BaseLayoutItem i in visible)
                if (i is LayoutControlItem && i.TextVisible && i.Text.Length > 0 && i.TextLocation != Locations.Top)
                    TextWidth = Math.Max(TextWidth, TextRenderer.MeasureText(i.Text, i.AppearanceItemCaption.Font).Width);
            if (visible.Count > 0 && visible.TrueForAll(i => i.locationSet && !i.Size.IsEmpty)) ArrangeByDesign(visible, r, lc);
            else ArrangeStacked(visible, r, lc);
        }

        /// <summary>Designer layouts: item locations and sizes scaled to the group's size.</summary>
        void ArrangeByDesign(List<BaseLayoutItem> visible, Rectangle r, LayoutControl lc)
        {
            int w = 1, h = 1;
            foreach (BaseLayoutItem i in visible) { w = Math.Max(w, i.Location.X + i.Size.Width); h = Math.Max(h, i.Location.Y + i.Size.Height); }
            double sx = (double)r.Width / w, sy = r.Height >= h ? (double)r.Height / h : 1.0;
            foreach (BaseLayoutItem i in visible)
            {
                int x = r.X + (int)(i.Location.X * sx), y = r.Y + (int)(i.Location.Y * sy);
                int right = r.X + (int)((i.Location.X + i.Size.Width) * sx), bottom = r.Y + (int)((i.Location.Y + i.Size.Height) * sy);
                i.Arrange(new Rectangle(x, y, right - x, bottom - y), lc);
            }
        }

        /// <summary>Runtime layouts: one item per row; rows that can grow share the spare height.</summary>
        void ArrangeStacked(List<BaseLayoutItem> visible, Rectangle r, LayoutControl lc)
        {
            int th = lc.Font.Height + 4;
            int[] heights = new int[visible.Count];
            int used = 0, stretch = 0;
            for (int k = 0; k < visible.Count; k++)
            {
                heights[k] = visible[k].PreferredHeight(th);
                used += heights[k];
                if (visible[k].Stretches) stretch++;
            }
            int spare = Math.Max(0, r.Height - used);
            int y = r.Y;
            for (int k = 0; k < visible.Count; k++)
            {
                int hgt = heights[k];
                if (visible[k].Stretches && stretch > 0) { int add = spare / stretch; hgt += add; spare -= add; stretch--; }
                BaseLayoutItem it = visible[k];
                int width = r.Width;
                if (it.SizeConstraintsType == SizeConstraintsType.Custom && it.MaxSize.Width > 0) width = Math.Min(width, it.MaxSize.Width);
                it.Arrange(new Rectangle(r.X, y, width, hgt), lc);
                y += hgt;
            }
        }

        internal override int PreferredHeight(int textHeight)
        {
            int h = GroupBordersVisible ? (TextVisible ? textHeight + 8 : 8) : 0;
            foreach (BaseLayoutItem i in Items.List) if (i.Visible) h += i.PreferredHeight(textHeight);
            return h + Padding.Height;
        }
        internal override bool Stretches { get { foreach (BaseLayoutItem i in Items.List) if (i.Visible && i.Stretches) return true; return false; } }
    }

    public partial class LayoutControlGroup : LayoutGroup
    {
        public LayoutControlGroup() { }
        public LayoutControlGroup(LayoutControl owner) : this() { Owner = owner; }
    }

    public partial class TabbedGroup : LayoutItemContainer
    {
        public TabbedGroup() { TabPages = new TabbedGroupPageCollection(this); GroupBordersVisible = false; }
        public TabbedGroupPageCollection TabPages { get; private set; }
        public event LayoutTabPageChangedEventHandler SelectedPageChanged;
        LayoutGroup selected;
        public LayoutGroup SelectedTabPage
        {
            get { return selected ?? (TabPages.Count > 0 ? TabPages[0] : null); }
            set
            {
                if (selected == value) return;
                LayoutGroup prev = selected;
                selected = value;
                Changed();
                if (SelectedPageChanged != null) SelectedPageChanged(this, new LayoutTabPageChangedEventArgs(prev, value));
            }
        }
        public int SelectedTabPageIndex { get { return TabPages.IndexOf(SelectedTabPage as LayoutControlGroup); } set { if (value >= 0 && value < TabPages.Count) SelectedTabPage = TabPages[value]; } }
        public LayoutGroup AddTabPage() { LayoutControlGroup g = new LayoutControlGroup(); TabPages.Add(g); return g; }
        public LayoutGroup AddTabPage(string text) { LayoutGroup g = AddTabPage(); g.Text = text; return g; }
        public LayoutGroup AddTabPage(LayoutGroup group) { TabPages.Add((LayoutControlGroup)group); return group; }
        public bool RemoveTabPage(LayoutGroup group) { if (selected == group) selected = null; return TabPages.Remove((LayoutControlGroup)group); }
        internal TabControl Strip { get; set; }

        /// <summary>A tab strip over the group; the selected page's items below it.</summary>
        internal override void Arrange(Rectangle bounds, LayoutControl lc)
        {
            base.Arrange(bounds, lc);
            Rectangle r = new Rectangle(bounds.X + Padding.Left, bounds.Y + Padding.Top, Math.Max(0, bounds.Width - Padding.Width), Math.Max(0, bounds.Height - Padding.Height));
            TabControl strip = lc.GetStrip(this);
            int header = lc.Font.Height + 10;
            strip.Bounds = new Rectangle(r.X, r.Y, r.Width, header);
            Rectangle page = new Rectangle(r.X + 2, r.Y + header + 2, Math.Max(0, r.Width - 4), Math.Max(0, r.Height - header - 4));
            foreach (LayoutControlGroup p in TabPages) lc.SetVisibleControls(p, p == SelectedTabPage && Visible);
            LayoutControlGroup sel = SelectedTabPage as LayoutControlGroup;
            if (sel != null)
            {
                bool b = sel.GroupBordersVisible;
                sel.GroupBordersVisible = false;
                sel.Arrange(page, lc);
                sel.GroupBordersVisible = b;
            }
        }
        internal override int PreferredHeight(int textHeight)
        {
            int h = 0;
            foreach (LayoutControlGroup p in TabPages) h = Math.Max(h, p.PreferredHeight(textHeight));
            return h + 30 + Padding.Height;
        }
        internal override bool Stretches { get { foreach (LayoutControlGroup p in TabPages) if (p.Stretches) return true; return false; } }
    }

    public partial class TabbedControlGroup : TabbedGroup
    {
        public TabbedControlGroup() { }
        public TabbedControlGroup(LayoutControlGroup parent) : this() { parent.Items.Add(this); }
    }

    public partial class TabbedGroupPageCollection : IEnumerable
    {
        readonly TabbedGroup owner;
        readonly List<LayoutControlGroup> pages = new List<LayoutControlGroup>();
        internal TabbedGroupPageCollection(TabbedGroup owner) { this.owner = owner; }
        public int Count { get { return pages.Count; } }
        public LayoutControlGroup this[int index] { get { return pages[index]; } }
        public void Add(LayoutControlGroup page) { Insert(pages.Count, page); }
        public void AddRange(LayoutControlGroup[] newPages) { foreach (LayoutControlGroup p in newPages) Add(p); }
        public void Insert(int index, LayoutControlGroup page)
        {
            pages.Remove(page);
            pages.Insert(Math.Min(index, pages.Count), page);
            page.ParentTabbedGroup = owner as TabbedControlGroup;
            if (owner.Owner != null) { page.SetOwner(owner.Owner); foreach (BaseLayoutItem c in page.Items.List) page.SetChildOwner(c); }
            LayoutControl lc = owner.Owner as LayoutControl;
            if (lc != null) lc.OnLayoutChanged();
        }
        public bool Remove(LayoutControlGroup page) { bool r = pages.Remove(page); if (r) { page.ParentTabbedGroup = null; LayoutControl lc = owner.Owner as LayoutControl; if (lc != null) { lc.SetVisibleControls(page, false); lc.OnLayoutChanged(); } } return r; }
        public int IndexOf(LayoutControlGroup page) { return pages.IndexOf(page); }
        public IEnumerator GetEnumerator() { return pages.GetEnumerator(); }
    }

    public partial class LayoutTabPageChangedEventArgs : EventArgs
    {
        public LayoutTabPageChangedEventArgs(LayoutGroup prevPage, LayoutGroup page) { PrevPage = prevPage; Page = page; }
        public LayoutGroup PrevPage { get; private set; }
        public LayoutGroup Page { get; private set; }
    }
    public delegate void LayoutTabPageChangedEventHandler(object sender, LayoutTabPageChangedEventArgs e);

    public partial interface IFixedLayoutControlItem
    {
        void OnInitialize();
        Control OnCreateControl();
        void OnDestroy();
        string CustomizationName { get; }
        Image CustomizationImage { get; }
        bool AllowChangeTextLocation { get; }
        bool AllowChangeTextVisibility { get; }
        bool AllowClipText { get; }
        ILayoutControl Owner { get; set; }
    }
}
