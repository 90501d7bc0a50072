// Stands in for DevExpress (v14.1) DevExpress.XtraTab: XtraTabControl / XtraTabPage on the WinForms
// TabControl / TabPage; a page hidden with PageVisible leaves the tab strip and comes back in its place.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;

namespace DevExpress.XtraTab
{
    public enum TabHeaderLocation { Top, Bottom, Left, Right }
    public enum TabButtonShowMode { Default, Always, WhenNeeded, Never }

    public partial class XtraTabPage : TabPage
    {
        bool pageVisible = true;
        public XtraTabPage() { Appearance = new PageAppearance(); PageEnabled = true; }
        public XtraTabPage(string text) : this() { Text = text; }
        public PageAppearance Appearance { get; private set; }
        public bool PageEnabled { get; set; }
        public Image Image { get; set; }
        public string Tooltip { get; set; }
        public SuperToolTip SuperTip { get; set; }
        public XtraTabControl TabControl { get; internal set; }
        public bool PageVisible
        {
            get { return pageVisible; }
            set { if (pageVisible == value) return; pageVisible = value; if (TabControl != null) TabControl.SyncPages(); }
        }
    }

    public partial class PageAppearance
    {
        public AppearanceObject Header { get; } = new AppearanceObject();
    }

    /// <summary>All pages of the control, shown or hidden; the visible ones sit in the WinForms TabPages.</summary>
    public partial class XtraTabPageCollection : IEnumerable
    {
        readonly XtraTabControl owner;
        readonly List<XtraTabPage> pages = new List<XtraTabPage>();
        internal XtraTabPageCollection(XtraTabControl owner) { this.owner = owner; }
        internal List<XtraTabPage> List { get { return pages; } }
        public int Count { get { return pages.Count; } }
        public XtraTabPage this[int index] { get { return pages[index]; } }
        public XtraTabPage Add() { XtraTabPage p = new XtraTabPage(); Add(p); return p; }
        public XtraTabPage Add(string text) { XtraTabPage p = new XtraTabPage(text); Add(p); return p; }
        public void Add(XtraTabPage page) { if (pages.Contains(page)) return; page.TabControl = owner; pages.Add(page); owner.SyncPages(); }
        public void AddRange(XtraTabPage[] pages) { foreach (XtraTabPage p in pages) Add(p); }
        public void Insert(int index, XtraTabPage page) { page.TabControl = owner; pages.Insert(index, page); owner.SyncPages(); }
        public void Remove(XtraTabPage page) { pages.Remove(page); page.TabControl = null; owner.SyncPages(); }
        public void RemoveAt(int index) { Remove(pages[index]); }
        public void Clear() { foreach (XtraTabPage p in pages) p.TabControl = null; pages.Clear(); owner.SyncPages(); }
        public bool Contains(XtraTabPage page) { return pages.Contains(page); }
        public int IndexOf(XtraTabPage page) { return pages.IndexOf(page); }
        public IEnumerator GetEnumerator() { return pages.GetEnumerator(); }
    }

    public partial class TabPageChangedEventArgs : EventArgs
    {
        public TabPageChangedEventArgs(XtraTabPage prevPage, XtraTabPage page) { PrevPage = prevPage; Page = page; }
        public XtraTabPage PrevPage { get; private set; }
        public XtraTabPage Page { get; private set; }
    }
    public delegate void TabPageChangedEventHandler(object sender, TabPageChangedEventArgs e);

    public partial class TabPageChangingEventArgs : TabPageChangedEventArgs
    {
        public TabPageChangingEventArgs(XtraTabPage prevPage, XtraTabPage page) : base(prevPage, page) { }
        public bool Cancel { get; set; }
    }
    public delegate void TabPageChangingEventHandler(object sender, TabPageChangingEventArgs e);

    public partial class XtraTabControl : TabControl
    {
        readonly XtraTabPageCollection pages;
        XtraTabPage lastSelected;
        bool syncing;
        bool showTabHeader = true;

        public XtraTabControl()
        {
            pages = new XtraTabPageCollection(this);
            LookAndFeel = new UserLookAndFeel(this);
            AppearancePage = new PageAppearance();
        }
        public UserLookAndFeel LookAndFeel { get; private set; }
        public PageAppearance AppearancePage { get; private set; }
        public new XtraTabPageCollection TabPages { get { return pages; } }
        public TabHeaderLocation HeaderLocation
        {
            get { return Alignment == TabAlignment.Bottom ? TabHeaderLocation.Bottom : Alignment == TabAlignment.Left ? TabHeaderLocation.Left : Alignment == TabAlignment.Right ? TabHeaderLocation.Right : TabHeaderLocation.Top; }
            set { Alignment = value == TabHeaderLocation.Bottom ? TabAlignment.Bottom : value == TabHeaderLocation.Left ? TabAlignment.Left : value == TabHeaderLocation.Right ? TabAlignment.Right : TabAlignment.Top; }
        }
        public DefaultBoolean ShowTabHeader
        {
            get { return showTabHeader ? DefaultBoolean.True : DefaultBoolean.False; }
            set { showTabHeader = value != DefaultBoolean.False; if (!showTabHeader) { Appearance = TabAppearance.FlatButtons; ItemSize = new Size(0, 1); SizeMode = TabSizeMode.Fixed; } }
        }
        public DefaultBoolean ShowHeaderFocus { get; set; }
        public event TabPageChangedEventHandler SelectedPageChanged;
        public event TabPageChangingEventHandler SelectedPageChanging;

        public XtraTabPage SelectedTabPage
        {
            get { return base.SelectedTab as XtraTabPage; }
            set { if (value != null && value.PageVisible && base.TabPages.Contains(value)) base.SelectedTab = value; }
        }
        public int SelectedTabPageIndex
        {
            get { return pages.IndexOf(SelectedTabPage); }
            set { if (value >= 0 && value < pages.Count) SelectedTabPage = pages[value]; }
        }

        /// <summary>Puts the visible pages, in order, into the WinForms tab pages.</summary>
        internal void SyncPages()
        {
            syncing = true;
            try
            {
                XtraTabPage sel = SelectedTabPage;
                List<TabPage> want = new List<TabPage>();
                foreach (XtraTabPage p in pages.List) if (p.PageVisible) want.Add(p);
                for (int i = base.TabPages.Count - 1; i >= 0; i--) if (!want.Contains(base.TabPages[i])) base.TabPages.RemoveAt(i);
                for (int i = 0; i < want.Count; i++)
                {
                    if (i < base.TabPages.Count && base.TabPages[i] == want[i]) continue;
                    if (base.TabPages.Contains(want[i])) base.TabPages.Remove(want[i]);
                    base.TabPages.Insert(i, want[i]);
                }
                if (sel != null && want.Contains(sel)) base.SelectedTab = sel;
            }
            finally { syncing = false; }
            CheckSelected();
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            XtraTabPage p = e.Control as XtraTabPage;
            if (!syncing && p != null && !pages.Contains(p)) { p.TabControl = this; pages.List.Add(p); }
        }

        protected override void OnSelecting(TabControlCancelEventArgs e)
        {
            base.OnSelecting(e);
            XtraTabPage p = e.TabPage as XtraTabPage;
            if (p != null && !p.PageEnabled) { e.Cancel = true; return; }
            if (SelectedPageChanging != null && !syncing)
            {
                TabPageChangingEventArgs ce = new TabPageChangingEventArgs(lastSelected, p);
                SelectedPageChanging(this, ce);
                e.Cancel = ce.Cancel;
            }
        }

        protected override void OnSelectedIndexChanged(EventArgs e) { base.OnSelectedIndexChanged(e); CheckSelected(); }

        void CheckSelected()
        {
            XtraTabPage cur = SelectedTabPage;
            if (cur == lastSelected) return;
            XtraTabPage prev = lastSelected;
            lastSelected = cur;
            if (SelectedPageChanged != null) SelectedPageChanged(this, new TabPageChangedEventArgs(prev, cur));
        }
    }
}

namespace DevExpress.XtraTab.ViewInfo { public class BaseTabControlViewInfo { } public class BaseTabHitInfo { } }
