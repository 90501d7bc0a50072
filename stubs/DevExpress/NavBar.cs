// Stands in for DevExpress (v14.1) DevExpress.XtraNavBar: a navigation bar painted on a WinForms
// control, with groups (headers) and their item links (rows), explorer or navigation-pane style.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraNavBar
{
    public enum NavBarViewKind { Default, ExplorerBar, SideBar, NavigationPane }
    public enum NavBarGroupStyle { Default, SmallIconsText, LargeIconsText, SmallIconsList, LargeIconsList, ControlContainer }
    public enum SkinExplorerBarViewScrollStyle { Default, Buttons, SmallButtons, ScrollBar }
    public enum NavBarHitTest { None, Link, LinkCaption, LinkImage, GroupCaption, GroupBottom, GroupTop, Group }
    public enum LinkSelectionModeType { None, OneInGroup, OneInControl, OneInGroupAndAllowAutoSelect }
    [Flags] public enum NavBarDragDrop { None = 0, AllowDrag = 1, AllowDrop = 2, AllowOutsideDrop = 4, Default = 8 }

    public partial class NavBarLinkEventArgs : EventArgs
    {
        public NavBarLinkEventArgs(NavBarItemLink link) { Link = link; }
        public NavBarItemLink Link { get; private set; }
    }
    public delegate void NavBarLinkEventHandler(object sender, NavBarLinkEventArgs e);

    public partial class NavBarGroupEventArgs : EventArgs
    {
        public NavBarGroupEventArgs(NavBarGroup group) { Group = group; }
        public NavBarGroup Group { get; private set; }
    }
    public delegate void NavBarGroupEventHandler(object sender, NavBarGroupEventArgs e);

    public partial class NavBarHitInfo
    {
        public NavBarHitTest HitTest { get; internal set; }
        public NavBarItemLink Link { get; internal set; }
        public NavBarGroup Group { get; internal set; }
        public Point HitPoint { get; internal set; }
        public bool InLink { get { return Link != null; } }
        public bool InGroupCaption { get { return HitTest == NavBarHitTest.GroupCaption; } }
    }

    public partial class OptionsNavPane
    {
        public int ExpandedWidth { get; set; }
        public bool ShowExpandButton { get; set; } = true;
        public bool ShowSplitter { get; set; } = true;
        public bool ShowOverflowPanel { get; set; } = true;
        public NavPaneState NavPaneState { get; set; }
    }
    public enum NavPaneState { Expanded, Collapsed }

    public partial class NavBarAppearances
    {
        public AppearanceObject Item { get; } = new AppearanceObject();
        public AppearanceObject Background { get; } = new AppearanceObject();
    }

    public abstract partial class NavElement : Component
    {
        string caption = string.Empty;
        bool visible = true;
        public string Name { get; set; }
        public string Caption { get { return caption; } set { caption = value ?? string.Empty; Changed(); } }
        public bool Visible { get { return visible; } set { visible = value; Changed(); } }
        public Image SmallImage { get; set; }
        public Image LargeImage { get; set; }
        public int LargeImageIndex { get; set; } = -1;
        public string Hint { get; set; }
        public SuperToolTip SuperTip { get; set; }
        public object Tag { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearancePressed { get; } = new AppearanceObject();
        public NavBarControl NavBar { get; internal set; }
        protected void Changed() { if (NavBar != null) NavBar.OnChanged(); }
        public override string ToString() { return caption; }
    }

    public partial class NavBarItem : NavElement
    {
        bool enabled = true;
        public NavBarItem() { Links = new List<NavBarItemLink>(); }
        public NavBarItem(string caption) : this() { Caption = caption; }
        public bool Enabled { get { return enabled; } set { enabled = value; Changed(); } }
        public List<NavBarItemLink> Links { get; private set; }
        public event NavBarLinkEventHandler LinkClicked;
        public event NavBarLinkEventHandler LinkPressed;
        internal void RaiseClicked(NavBarItemLink link) { if (LinkClicked != null) LinkClicked(this, new NavBarLinkEventArgs(link)); }
        internal void RaisePressed(NavBarItemLink link) { if (LinkPressed != null) LinkPressed(this, new NavBarLinkEventArgs(link)); }
    }

    public partial class NavBarItemLink
    {
        internal NavBarItemLink(NavBarItem item, NavBarGroup group) { Item = item; Group = group; }
        public NavBarItem Item { get; private set; }
        public NavBarGroup Group { get; private set; }
        public string Caption { get { return Item.Caption; } }
        public string ItemName { get; set; }
        bool visible = true;
        public bool Visible { get { return visible && Item.Visible; } set { visible = value; if (NavBar != null) NavBar.OnChanged(); } }
        public bool Enabled { get { return Item.Enabled; } }
        public NavBarControl NavBar { get { return Group == null ? null : Group.NavBar; } }
        public bool State { get; set; }
        internal Rectangle Bounds { get; set; }
        public void PerformClick() { if (NavBar != null) NavBar.ClickLink(this); else Item.RaiseClicked(this); }
    }

    public partial class NavBarItemLinkCollection : IEnumerable
    {
        readonly NavBarGroup group;
        readonly List<NavBarItemLink> links = new List<NavBarItemLink>();
        internal NavBarItemLinkCollection(NavBarGroup group) { this.group = group; }
        internal List<NavBarItemLink> List { get { return links; } }
        public int Count { get { return links.Count; } }
        public NavBarItemLink this[int index] { get { return links[index]; } }
        public NavBarItemLink Add(NavBarItem item) { return Insert(links.Count, item); }
        public void AddRange(NavBarItem[] items) { foreach (NavBarItem i in items) Add(i); }
        public void AddRange(NavBarItemLink[] items) { foreach (NavBarItemLink l in items) Add(l.Item); }
        public NavBarItemLink Insert(int index, NavBarItem item)
        {
            NavBarItemLink l = new NavBarItemLink(item, group);
            links.Insert(Math.Max(0, Math.Min(index, links.Count)), l);
            item.Links.Add(l);
            if (group.NavBar != null) { if (!group.NavBar.Items.Contains(item)) group.NavBar.Items.Add(item); group.NavBar.OnChanged(); }
            return l;
        }
        public void Remove(NavBarItemLink link) { if (links.Remove(link)) { link.Item.Links.Remove(link); if (group.NavBar != null) group.NavBar.OnChanged(); } }
        public void Remove(NavBarItem item) { NavBarItemLink l = links.Find(x => x.Item == item); if (l != null) Remove(l); }
        public void RemoveAt(int index) { Remove(links[index]); }
        public void Clear() { foreach (NavBarItemLink l in links) l.Item.Links.Remove(l); links.Clear(); if (group.NavBar != null) group.NavBar.OnChanged(); }
        public int IndexOf(NavBarItemLink link) { return links.IndexOf(link); }
        public void Move(int oldIndex, int newIndex)
        {
            NavBarItemLink l = links[oldIndex];
            links.RemoveAt(oldIndex);
            links.Insert(Math.Max(0, Math.Min(newIndex, links.Count)), l);
            if (group.NavBar != null) group.NavBar.OnChanged();
        }
        public IEnumerator GetEnumerator() { return links.GetEnumerator(); }
    }

    public partial class NavBarGroup : NavElement
    {
        bool expanded;
        public NavBarGroup() { ItemLinks = new NavBarItemLinkCollection(this); SelectedLinkIndex = -1; }
        public NavBarGroup(string caption) : this() { Caption = caption; }
        public NavBarItemLinkCollection ItemLinks { get; private set; }
        public bool Expanded
        {
            get { return expanded; }
            set { if (expanded == value) return; expanded = value; if (NavBar != null) NavBar.OnGroupExpandedChanged(this); }
        }
        public int TopVisibleLinkIndex { get; set; }
        public int SelectedLinkIndex { get; set; }
        public NavBarItemLink SelectedLink
        {
            get { return SelectedLinkIndex >= 0 && SelectedLinkIndex < ItemLinks.Count ? ItemLinks[SelectedLinkIndex] : null; }
            set { SelectedLinkIndex = ItemLinks.IndexOf(value); if (NavBar != null && value != null && NavBar.AllowSelectedLink) NavBar.SelectedLink = value; }
        }
        public NavBarGroupStyle GroupStyle { get; set; }
        public int GroupClientHeight { get; set; }
        public NavBarGroupControlContainer ControlContainer { get; set; }
        public bool NavigationPaneVisible { get; set; } = true;
        public NavBarItemLink AddItem() { NavBarItem i = new NavBarItem(); return ItemLinks.Add(i); }
        internal Rectangle HeaderBounds { get; set; }
    }

    public partial class NavBarGroupControlContainer : Panel { }

    public partial class NavBarGroupCollection : IEnumerable
    {
        readonly NavBarControl owner;
        readonly List<NavBarGroup> groups = new List<NavBarGroup>();
        internal NavBarGroupCollection(NavBarControl owner) { this.owner = owner; }
        internal List<NavBarGroup> List { get { return groups; } }
        public int Count { get { return groups.Count; } }
        public NavBarGroup this[int index] { get { return groups[index]; } }
        public NavBarGroup this[string caption] { get { return groups.Find(g => g.Caption == caption); } }
        public NavBarGroup Add() { NavBarGroup g = new NavBarGroup(); Add(g); return g; }
        public NavBarGroup Add(NavBarGroup group)
        {
            groups.Add(group);
            group.NavBar = owner;
            foreach (NavBarItemLink l in group.ItemLinks.List) if (!owner.Items.Contains(l.Item)) owner.Items.Add(l.Item);
            owner.OnChanged();
            return group;
        }
        public void AddRange(NavBarGroup[] newGroups) { foreach (NavBarGroup g in newGroups) Add(g); }
        public void Remove(NavBarGroup group) { groups.Remove(group); group.NavBar = null; owner.OnChanged(); }
        public void Clear() { foreach (NavBarGroup g in groups) g.NavBar = null; groups.Clear(); owner.OnChanged(); }
        public int IndexOf(NavBarGroup group) { return groups.IndexOf(group); }
        public bool Contains(NavBarGroup group) { return groups.Contains(group); }
        public IEnumerator GetEnumerator() { return groups.GetEnumerator(); }
    }

    public partial class NavBarItemCollection : IEnumerable
    {
        readonly NavBarControl owner;
        readonly List<NavBarItem> items = new List<NavBarItem>();
        internal NavBarItemCollection(NavBarControl owner) { this.owner = owner; }
        public int Count { get { return items.Count; } }
        public NavBarItem this[int index] { get { return items[index]; } }
        public NavBarItem Add() { NavBarItem i = new NavBarItem(); Add(i); return i; }
        public NavBarItem Add(NavBarItem item) { if (!items.Contains(item)) items.Add(item); item.NavBar = owner; return item; }
        public void AddRange(NavBarItem[] newItems) { foreach (NavBarItem i in newItems) Add(i); }
        public void Remove(NavBarItem item) { items.Remove(item); foreach (NavBarItemLink l in item.Links.ToArray()) l.Group.ItemLinks.Remove(l); }
        public void Clear() { foreach (NavBarItem i in items.ToArray()) Remove(i); }
        public bool Contains(NavBarItem item) { return items.Contains(item); }
        public IEnumerator GetEnumerator() { return items.GetEnumerator(); }
    }

    /// <summary>Groups as header bars, the links of the open group(s) as rows below them.</summary>
    public partial class NavBarControl : Control, ISupportInitialize
    {
        NavBarGroup activeGroup;
        NavBarItemLink selectedLink, hotLink;
        int lockUpdate;

        public NavBarControl()
        {
            Groups = new NavBarGroupCollection(this);
            Items = new NavBarItemCollection(this);
            OptionsNavPane = new OptionsNavPane();
            Appearance = new NavBarAppearances();
            LookAndFeel = new LookAndFeel.UserLookAndFeel(this);
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint | ControlStyles.Selectable, true);
            BackColor = SystemColors.Window;
            LinkSelectionMode = LinkSelectionModeType.None;
        }

        public NavBarGroupCollection Groups { get; private set; }
        public NavBarItemCollection Items { get; private set; }
        public OptionsNavPane OptionsNavPane { get; private set; }
        public NavBarAppearances Appearance { get; private set; }
        public LookAndFeel.UserLookAndFeel LookAndFeel { get; private set; }
        public NavBarViewKind PaintStyleKind { get; set; }
        public string PaintStyleName { get; set; }
        public object View { get; set; }
        public string ContentButtonHint { get; set; }
        public bool AllowSelectedLink { get; set; }
        public bool SelectLinkOnPress { get; set; } = true;
        public LinkSelectionModeType LinkSelectionMode { get; set; }
        public SkinExplorerBarViewScrollStyle SkinExplorerBarViewScrollStyle { get; set; }
        public NavBarDragDrop DragDropFlags { get; set; }
        public object SmallImages { get; set; }
        public object LargeImages { get; set; }
        public bool HideGroupCaptions { get; set; }
        public ToolTipController ToolTipController { get; set; }
        public BorderStyle BorderStyle { get; set; }
        public NavBarItemLink HotTrackedLink { get { return hotLink; } }
        bool IsPane { get { return PaintStyleKind == NavBarViewKind.NavigationPane || PaintStyleKind == NavBarViewKind.SideBar; } }

        public event NavBarLinkEventHandler LinkClicked;
        public event NavBarLinkEventHandler LinkPressed;
        public event NavBarLinkEventHandler SelectedLinkChanged;
        public event NavBarGroupEventHandler GroupExpanded;
        public event NavBarGroupEventHandler GroupCollapsed;
        public event NavBarGroupEventHandler ActiveGroupChanged;

        public NavBarGroup ActiveGroup
        {
            get { return activeGroup ?? (Groups.Count > 0 ? Groups.List.Find(g => g.Visible) : null); }
            set
            {
                if (activeGroup == value) return;
                activeGroup = value;
                if (value != null && IsPane) value.Expanded = true;
                if (ActiveGroupChanged != null) ActiveGroupChanged(this, new NavBarGroupEventArgs(value));
                OnChanged();
            }
        }

        public NavBarItemLink SelectedLink
        {
            get { return selectedLink; }
            set
            {
                if (selectedLink == value) return;
                selectedLink = value;
                if (value != null) value.Group.SelectedLinkIndex = value.Group.ItemLinks.IndexOf(value);
                if (SelectedLinkChanged != null) SelectedLinkChanged(this, new NavBarLinkEventArgs(value));
                Invalidate();
            }
        }

        public void BeginUpdate() { lockUpdate++; }
        public void EndUpdate() { if (--lockUpdate <= 0) { lockUpdate = 0; OnChanged(); } }
        public void BeginInit() { BeginUpdate(); }
        public void EndInit() { EndUpdate(); }
        internal void OnChanged() { if (lockUpdate == 0) { ArrangeElements(); Invalidate(); } }

        internal void OnGroupExpandedChanged(NavBarGroup g)
        {
            NavBarGroupEventHandler h = g.Expanded ? GroupExpanded : GroupCollapsed;
            if (h != null) h(this, new NavBarGroupEventArgs(g));
            OnChanged();
        }

        int RowHeight { get { return Math.Max(Font.Height + 8, 22); } }

        /// <summary>Computes the header and link rectangles.</summary>
        void ArrangeElements()
        {
            int y = 0, w = ClientSize.Width, rh = RowHeight;
            List<NavBarGroup> visible = Groups.List.FindAll(g => g.Visible);
            foreach (NavBarGroup g in Groups.List) { g.HeaderBounds = Rectangle.Empty; foreach (NavBarItemLink l in g.ItemLinks.List) l.Bounds = Rectangle.Empty; }
            if (IsPane)
            {
                NavBarGroup act = ActiveGroup;
                List<NavBarGroup> buttons = visible.FindAll(g => g.NavigationPaneVisible);
                int bottom = ClientSize.Height - buttons.Count * rh;
                for (int i = 0; i < buttons.Count; i++) buttons[i].HeaderBounds = new Rectangle(0, bottom + i * rh, w, rh);
                if (act == null) return;
                y = rh;
                int top = Math.Max(0, Math.Min(act.TopVisibleLinkIndex, act.ItemLinks.Count - 1));
                for (int i = top; i < act.ItemLinks.Count; i++)
                {
                    NavBarItemLink l = act.ItemLinks[i];
                    if (!l.Visible) continue;
                    if (y + rh > bottom) break;
                    l.Bounds = new Rectangle(0, y, w, rh);
                    y += rh;
                }
                return;
            }
            foreach (NavBarGroup g in visible)
            {
                if (!HideGroupCaptions)
                {
                    g.HeaderBounds = new Rectangle(0, y, w, rh);
                    y += rh;
                    if (!g.Expanded) continue;
                }
                foreach (NavBarItemLink l in g.ItemLinks.List)
                {
                    if (!l.Visible) continue;
                    l.Bounds = new Rectangle(0, y, w, rh);
                    y += rh;
                }
            }
        }

        protected override void OnResize(EventArgs e) { base.OnResize(e); ArrangeElements(); }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics gr = e.Graphics;
            ArrangeElements();
            if (CustomDrawBackground != null) CustomDrawBackground(this, new ViewInfo.CustomDrawObjectEventArgs(new DevExpress.Utils.Drawing.GraphicsCache(e), null, null));
            NavBarGroup act = ActiveGroup;
            if (IsPane && act != null)
            {
                Rectangle cap = new Rectangle(0, 0, ClientSize.Width, RowHeight);
                using (Brush b = new SolidBrush(SystemColors.ControlDark)) gr.FillRectangle(b, cap);
                TextRenderer.DrawText(gr, act.Caption, new Font(Font, FontStyle.Bold), cap, SystemColors.ControlLightLight, TextFormatFlags.VerticalCenter | TextFormatFlags.Left);
            }
            foreach (NavBarGroup g in Groups.List)
            {
                if (!g.Visible || g.HeaderBounds.IsEmpty) continue;
                // Custom-draw handlers may change the header's rectangles and caption, or draw it themselves (Handled).
                var cache = new DevExpress.Utils.Drawing.GraphicsCache(e);
                var gi = new ViewInfo.NavGroupInfoArgs(g, g.HeaderBounds) { Cache = cache };
                var ce = new ViewInfo.CustomDrawNavBarElementEventArgs(cache, gi, g.Appearance, g.Caption);
                if (CustomDrawGroupCaption != null) CustomDrawGroupCaption(this, ce);
                if (!ce.Handled)
                {
                    using (Brush b = new SolidBrush(g == act && IsPane ? SystemColors.ControlDark : SystemColors.Control)) gr.FillRectangle(b, gi.Bounds);
                    gr.DrawRectangle(SystemPens.ControlDark, gi.Bounds.X, gi.Bounds.Y, gi.Bounds.Width - 1, gi.Bounds.Height - 1);
                    Rectangle tr = gi.CaptionBounds; tr.Inflate(-6, 0);
                    TextRenderer.DrawText(gr, ce.Caption, new Font(Font, FontStyle.Bold), tr, SystemColors.ControlText, TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
                }
                // The group's client area (its links); a handler may move its content (OffsetContent).
                var ci = new ViewInfo.NavGroupClientInfoArgs(gi, new Rectangle(g.HeaderBounds.X, g.HeaderBounds.Bottom, g.HeaderBounds.Width, 0)) { Cache = cache };
                if (CustomDrawGroupClientBackground != null) CustomDrawGroupClientBackground(this, new ViewInfo.CustomDrawObjectEventArgs(cache, ci, g.Appearance));
                int dy = ci.Bounds.Y - g.HeaderBounds.Bottom;
                if (dy != 0) foreach (NavBarItemLink l in g.ItemLinks.List) if (!l.Bounds.IsEmpty) l.Bounds = new Rectangle(l.Bounds.X, l.Bounds.Y + dy, l.Bounds.Width, l.Bounds.Height);
                foreach (NavBarItemLink l in g.ItemLinks.List)
                {
                    if (l.Bounds.IsEmpty) continue;
                    AppearanceObject a = l.Item.Appearance;
                    if (l == selectedLink && AllowSelectedLink) gr.FillRectangle(SystemBrushes.Highlight, l.Bounds);
                    else if (a.Options.UseBackColor) using (Brush b = new SolidBrush(a.BackColor)) gr.FillRectangle(b, l.Bounds);
                    int x = l.Bounds.X + 8;
                    Image img = l.Item.SmallImage ?? l.Item.LargeImage;
                    if (img != null) { int s = Math.Min(16, l.Bounds.Height - 4); gr.DrawImage(img, new Rectangle(x, l.Bounds.Y + (l.Bounds.Height - s) / 2, s, s)); x += s + 4; }
                    Color fore = !l.Enabled ? SystemColors.GrayText : l == selectedLink && AllowSelectedLink ? SystemColors.HighlightText : a.Options.UseForeColor ? a.ForeColor : l == hotLink ? SystemColors.HotTrack : ForeColor;
                    Font f = a.Options.UseFont ? a.Font : l == hotLink ? new Font(Font, FontStyle.Underline) : Font;
                    TextRenderer.DrawText(gr, l.Caption, f, new Rectangle(x, l.Bounds.Y, l.Bounds.Right - x, l.Bounds.Height), fore, TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
                }
            }
        }

        public NavBarHitInfo CalcHitInfo(Point p)
        {
            NavBarHitInfo hi = new NavBarHitInfo { HitPoint = p };
            foreach (NavBarGroup g in Groups.List)
            {
                if (g.HeaderBounds.Contains(p)) { hi.Group = g; hi.HitTest = NavBarHitTest.GroupCaption; return hi; }
                foreach (NavBarItemLink l in g.ItemLinks.List)
                    if (l.Bounds.Contains(p)) { hi.Group = g; hi.Link = l; hi.HitTest = NavBarHitTest.Link; return hi; }
            }
            return hi;
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            NavBarItemLink l = CalcHitInfo(e.Location).Link;
            if (l != null && !l.Enabled) l = null;
            if (l != hotLink) { hotLink = l; Cursor = l != null ? Cursors.Hand : Cursors.Default; Invalidate(); }
            base.OnMouseMove(e);
        }
        protected override void OnMouseLeave(EventArgs e) { if (hotLink != null) { hotLink = null; Invalidate(); } base.OnMouseLeave(e); }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            Focus();
            NavBarHitInfo hi = CalcHitInfo(e.Location);
            if (hi.Link != null && hi.Link.Enabled && e.Button == MouseButtons.Left)
            {
                if (SelectLinkOnPress && AllowSelectedLink) SelectedLink = hi.Link;
                hi.Link.Item.RaisePressed(hi.Link);
                if (LinkPressed != null) LinkPressed(this, new NavBarLinkEventArgs(hi.Link));
            }
            base.OnMouseDown(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            NavBarHitInfo hi = CalcHitInfo(e.Location);
            if (e.Button == MouseButtons.Left)
            {
                if (hi.InGroupCaption)
                {
                    if (IsPane) ActiveGroup = hi.Group;
                    else hi.Group.Expanded = !hi.Group.Expanded;
                }
                else if (hi.Link != null && hi.Link.Enabled) ClickLink(hi.Link);
            }
            base.OnMouseUp(e);
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            NavBarGroup g = ActiveGroup;
            if (IsPane && g != null) { g.TopVisibleLinkIndex = Math.Max(0, Math.Min(g.ItemLinks.Count - 1, g.TopVisibleLinkIndex - Math.Sign(e.Delta))); OnChanged(); }
            base.OnMouseWheel(e);
        }

        internal void ClickLink(NavBarItemLink link)
        {
            if (AllowSelectedLink) SelectedLink = link;
            link.Item.RaiseClicked(link);
            if (LinkClicked != null) LinkClicked(this, new NavBarLinkEventArgs(link));
        }
    }
}

namespace DevExpress.XtraNavBar.ViewInfo
{
    public partial class BaseViewInfoRegistrator { }
    public partial class SkinNavigationPaneViewInfoRegistrator : BaseViewInfoRegistrator { public SkinNavigationPaneViewInfoRegistrator() { } public SkinNavigationPaneViewInfoRegistrator(string skinName) { } }
    public partial class SkinExplorerBarViewInfoRegistrator : BaseViewInfoRegistrator { }
}

namespace DevExpress.XtraNavBar
{
    public enum NavBarStringId { NavPaneMenuShowMoreButtons, NavPaneMenuShowFewerButtons, NavPaneMenuAddRemoveButtons, NavPaneChevronHint, NavPaneExpandButtonHint, NavPaneCollapseButtonHint, NavPaneOverflowPanelHint }
    /// <summary>Texts of the navigation bar; Active can be replaced by a translated localizer.</summary>
    public partial class NavBarLocalizer
    {
        static NavBarLocalizer active = new NavBarLocalizer();
        public static NavBarLocalizer Active { get { return active; } set { active = value ?? new NavBarLocalizer(); } }
        public virtual string Language { get { return "English"; } }
        public virtual string GetLocalizedString(NavBarStringId id) { return id.ToString(); }
    }
}
