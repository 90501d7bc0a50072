// Stands in for DevExpress (v14.1) DevExpress.Utils tool tips (SuperToolTip, ToolTipController),
// shown through a System.Windows.Forms.ToolTip.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public partial class BaseToolTipItem
    {
        public virtual string Text { get; set; }
        public Image Image { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }
    public partial class ToolTipItem : BaseToolTipItem
    {
        public int LeftIndent { get; set; }
        public bool AllowHtmlText { get; set; }
    }
    public partial class ToolTipTitleItem : ToolTipItem { }
    public partial class ToolTipSeparatorItem : BaseToolTipItem { }

    /// <summary>A tool tip made of title, text and separator items.</summary>
    public partial class SuperToolTip
    {
        public SuperToolTip() { Items = new ToolTipItemCollection(); }
        public ToolTipItemCollection Items { get; private set; }
        public int MaxWidth { get; set; }
        public DefaultBoolean AllowHtmlText { get; set; }
        public bool IsEmpty { get { return Items.Count == 0; } }
        public ToolTipTitleItem Title { get { return Items.Find(i => i is ToolTipTitleItem) as ToolTipTitleItem; } }

        public void Setup(SuperToolTipSetupArgs info)
        {
            Items.Clear();
            if (!string.IsNullOrEmpty(info.Title.Text)) Items.Add(new ToolTipTitleItem { Text = info.Title.Text });
            if (!string.IsNullOrEmpty(info.Contents.Text)) Items.Add(new ToolTipItem { Text = info.Contents.Text, Image = info.Contents.Image });
            if (!string.IsNullOrEmpty(info.Footer.Text)) { Items.Add(new ToolTipSeparatorItem()); Items.Add(new ToolTipTitleItem { Text = info.Footer.Text }); }
        }

        /// <summary>Plain text of the items, one per line.</summary>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            foreach (BaseToolTipItem item in Items)
            {
                if (item is ToolTipSeparatorItem || string.IsNullOrEmpty(item.Text)) continue;
                if (sb.Length > 0) sb.AppendLine();
                sb.Append(item.Text);
            }
            return sb.ToString();
        }
    }

    public partial class ToolTipItemCollection : List<BaseToolTipItem>
    {
        public ToolTipItem Add(string text) { ToolTipItem i = new ToolTipItem { Text = text }; Add(i); return i; }
    }

    public partial class SuperToolTipSetupArgs
    {
        public BaseToolTipItem Title { get; } = new ToolTipTitleItem();
        public BaseToolTipItem Contents { get; } = new ToolTipItem();
        public BaseToolTipItem Footer { get; } = new ToolTipTitleItem();
    }

    public partial class ToolTipControlInfo
    {
        public ToolTipControlInfo() { }
        public ToolTipControlInfo(object obj, string text) { Object = obj; Text = text; }
        public ToolTipControlInfo(object obj, string text, string title) : this(obj, text) { Title = title; }
        public object Object { get; set; }
        public string Text { get; set; }
        public string Title { get; set; }
        public SuperToolTip SuperTip { get; set; }
        public ToolTipLocation ToolTipLocation { get; set; }
        public ToolTipType ToolTipType { get; set; }
        public ToolTipIconType IconType { get; set; }
    }

    public partial class ToolTipControllerShowEventArgs : EventArgs
    {
        public ToolTipControllerShowEventArgs() { }
        public ToolTipControllerShowEventArgs(Control control, object obj, string toolTip, string title, ToolTipLocation location,
            bool showBeak, bool rounded, int roundRadius)
        {
            SelectedControl = control; SelectedObject = obj; ToolTip = toolTip; Title = title; ToolTipLocation = location;
            ShowBeak = showBeak; Rounded = rounded; RoundRadius = roundRadius;
        }
        public ToolTipControllerShowEventArgs(Control control, object obj, string toolTip, string title, ToolTipLocation location,
            bool showBeak, bool rounded, int roundRadius, ToolTipIconType iconType, ToolTipIconSize iconSize, object imageList,
            int imageIndex, AppearanceObject appearance, AppearanceObject appearanceTitle)
            : this(control, obj, toolTip, title, location, showBeak, rounded, roundRadius)
        {
            IconType = iconType; IconSize = iconSize; ImageIndex = imageIndex;
        }
        public Control SelectedControl { get; set; }
        public object SelectedObject { get; set; }
        public string ToolTip { get; set; }
        public string Title { get; set; }
        public SuperToolTip SuperTip { get; set; }
        public ToolTipLocation ToolTipLocation { get; set; }
        public ToolTipType ToolTipType { get; set; }
        public bool ShowBeak { get; set; }
        public bool Rounded { get; set; }
        public int RoundRadius { get; set; }
        public ToolTipIconType IconType { get; set; }
        public ToolTipIconSize IconSize { get; set; }
        public int ImageIndex { get; set; }
        public bool Show { get; set; } = true;
        public bool AllowHtmlText { get; set; }
        public int AutoPopDelay { get; set; }

        internal string GetText()
        {
            if (SuperTip != null) return SuperTip.ToString();
            return string.IsNullOrEmpty(Title) ? ToolTip : Title + Environment.NewLine + ToolTip;
        }
    }
    public delegate void ToolTipControllerBeforeShowEventHandler(object sender, ToolTipControllerShowEventArgs e);

    public partial class ToolTipControllerGetActiveObjectInfoEventArgs : EventArgs
    {
        public ToolTipControllerGetActiveObjectInfoEventArgs(Control control, object selectedObject, ToolTipControlInfo info, Point controlMousePosition)
        { SelectedControl = control; SelectedObject = selectedObject; Info = info; ControlMousePosition = controlMousePosition; }
        public Control SelectedControl { get; private set; }
        public object SelectedObject { get; private set; }
        public ToolTipControlInfo Info { get; set; }
        public Point ControlMousePosition { get; private set; }
    }
    public delegate void ToolTipControllerGetActiveObjectInfoEventHandler(object sender, ToolTipControllerGetActiveObjectInfoEventArgs e);

    /// <summary>Shows hints for the controls that name it; the hint is a WinForms ToolTip.</summary>
    public partial class ToolTipController : Component
    {
        static ToolTipController defaultController;
        readonly ToolTip tip = new ToolTip();
        Control shownOn;

        public ToolTipController() { AutoPopDelay = 5000; InitialDelay = 500; }
        public ToolTipController(IContainer container) : this() { container.Add(this); }

        public static ToolTipController DefaultController { get { return defaultController ?? (defaultController = new ToolTipController()); } }
        public int AutoPopDelay { get { return tip.AutoPopDelay; } set { tip.AutoPopDelay = value; } }
        public int InitialDelay { get { return tip.InitialDelay; } set { tip.InitialDelay = value; } }
        public int ReshowDelay { get { return tip.ReshowDelay; } set { tip.ReshowDelay = value; } }
        public bool Rounded { get; set; }
        public bool ShowBeak { get; set; }
        public bool AllowHtmlText { get; set; }
        public bool Active { get { return tip.Active; } set { tip.Active = value; } }
        public ToolTipType ToolTipType { get; set; }
        public ToolTipLocation ToolTipLocation { get; set; }
        public ToolTipIconType IconType { get; set; }
        public ToolTipIconSize IconSize { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();

        public event ToolTipControllerBeforeShowEventHandler BeforeShow;

        /// <summary>Lets a control show a plain text hint through this controller.</summary>
        public void SetToolTip(Control control, string text)
        {
            tip.SetToolTip(control, text);
        }
        public void SetSuperTip(Control control, SuperToolTip superTip)
        {
            tip.SetToolTip(control, superTip == null ? null : superTip.ToString());
        }
        public string GetToolTip(Control control) { return tip.GetToolTip(control); }

        protected virtual void OnBeforeShow(ToolTipControllerShowEventArgs e)
        {
            if (BeforeShow != null) BeforeShow(this, e);
        }

        public void ShowHint(ToolTipControllerShowEventArgs e)
        {
            ShowHint(e, Cursor.Position);
        }

        public void ShowHint(string toolTip)
        {
            ShowHint(new ToolTipControllerShowEventArgs { ToolTip = toolTip }, Cursor.Position);
        }

        public void ShowHint(string toolTip, Point cursorPosition)
        {
            ShowHint(new ToolTipControllerShowEventArgs { ToolTip = toolTip }, cursorPosition);
        }

        /// <summary>Shows the hint at a screen point over the control under it.</summary>
        public void ShowHint(ToolTipControllerShowEventArgs e, Point screenPoint)
        {
            OnBeforeShow(e);
            if (!e.Show) return;
            string text = e.GetText();
            if (string.IsNullOrEmpty(text)) return;
            Control c = e.SelectedControl;
            if (c == null)
            {
                Form f = Form.ActiveForm;
                if (f == null) return;
                c = f.GetChildAtPoint(f.PointToClient(screenPoint)) ?? f;
            }
            HideHint();
            shownOn = c;
            Point p = c.PointToClient(screenPoint);
            tip.ToolTipTitle = string.Empty;
            tip.Show(text, c, p.X + 16, p.Y + 16, AutoPopDelay);
        }

        public void HideHint()
        {
            if (shownOn != null && !shownOn.IsDisposed) tip.Hide(shownOn);
            shownOn = null;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) tip.Dispose();
            base.Dispose(disposing);
        }
    }
}

namespace DevExpress.Utils.Menu
{
    /// <summary>A menu entry; DXPopupMenu turns entries into ToolStripMenuItems.</summary>
    public partial class DXMenuItem
    {
        public DXMenuItem() { Enabled = true; Visible = true; }
        public DXMenuItem(string caption) : this() { Caption = caption; }
        public DXMenuItem(string caption, EventHandler click) : this(caption) { if (click != null) Click += click; }
        public DXMenuItem(string caption, EventHandler click, Image image) : this(caption, click) { Image = image; }
        public string Caption { get; set; }
        public Image Image { get; set; }
        public bool BeginGroup { get; set; }
        public bool Enabled { get; set; }
        public bool Visible { get; set; }
        public object Tag { get; set; }
        public Keys Shortcut { get; set; }
        public event EventHandler Click;
        protected virtual void OnClick() { if (Click != null) Click(this, EventArgs.Empty); }
        /// <summary>Raises Click as a user click would.</summary>
        public void GenerateClickEvent() { OnClick(); }

        internal virtual ToolStripItem ToToolStripItem()
        {
            ToolStripMenuItem mi = new ToolStripMenuItem(Caption, Image) { Enabled = Enabled, Visible = Visible, Tag = this };
            mi.Click += delegate { OnClick(); };
            return mi;
        }
    }

    public partial class DXMenuCheckItem : DXMenuItem
    {
        public DXMenuCheckItem() { }
        public DXMenuCheckItem(string caption) : base(caption) { }
        public DXMenuCheckItem(string caption, bool check) : base(caption) { Checked = check; }
        public bool Checked { get; set; }
        public event EventHandler CheckedChanged;
        protected override void OnClick()
        {
            Checked = !Checked;
            if (CheckedChanged != null) CheckedChanged(this, EventArgs.Empty);
            base.OnClick();
        }
        internal override ToolStripItem ToToolStripItem()
        {
            ToolStripMenuItem mi = (ToolStripMenuItem)base.ToToolStripItem();
            mi.Checked = Checked;
            return mi;
        }
    }

    public partial class DXMenuItemCollection : System.Collections.ObjectModel.Collection<DXMenuItem> { }

    public partial class DXSubMenuItem : DXMenuItem
    {
        public DXSubMenuItem() { Items = new DXMenuItemCollection(); }
        public DXSubMenuItem(string caption) : base(caption) { Items = new DXMenuItemCollection(); }
        public DXMenuItemCollection Items { get; private set; }
        internal override ToolStripItem ToToolStripItem()
        {
            ToolStripMenuItem mi = (ToolStripMenuItem)base.ToToolStripItem();
            Fill(mi.DropDownItems, Items);
            return mi;
        }
        internal static void Fill(ToolStripItemCollection target, IEnumerable<DXMenuItem> items)
        {
            foreach (DXMenuItem item in items)
            {
                if (item.BeginGroup && target.Count > 0) target.Add(new ToolStripSeparator());
                target.Add(item.ToToolStripItem());
            }
        }
    }

    public partial class DXPopupMenu : DXSubMenuItem
    {
        /// <summary>Shows the menu as a context menu of the control.</summary>
        public void Show(Control control, Point location)
        {
            ContextMenuStrip cms = new ContextMenuStrip();
            Fill(cms.Items, Items);
            cms.Show(control, location);
        }
    }
}
