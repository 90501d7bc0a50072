// Stands in for DevExpress (v14.1) DevExpress.XtraNavBar custom-draw pieces and DevExpress.Skins
// element painting: the group header/client info args a custom-draw handler reads and changes, the
// group painters, and skin elements drawn as push buttons on WinForms.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraNavBar.ViewInfo;

namespace DevExpress.XtraNavBar
{
    public partial class NavBarControl
    {
        public event CustomDrawNavBarElementEventHandler CustomDrawGroupCaption;
        public event CustomDrawObjectEventHandler CustomDrawGroupClientBackground;
        public event CustomDrawObjectEventHandler CustomDrawBackground;
    }
}

namespace DevExpress.XtraNavBar.ViewInfo
{
    /// <summary>A group header being drawn: its rectangles, changeable by a custom-draw handler.</summary>
    public partial class NavGroupInfoArgs : ObjectInfoArgs
    {
        public NavGroupInfoArgs(NavBarGroup group, Rectangle bounds) { Group = group; Bounds = bounds; CaptionBounds = bounds; CaptionClientBounds = bounds; }
        public NavBarGroup Group { get; private set; }
        public Rectangle ImageBounds { get; set; }
        public Rectangle CaptionBounds { get; set; }
        public Rectangle CaptionClientBounds { get; set; }
        public Rectangle ButtonBounds { get; set; }
    }

    /// <summary>A group's client area being drawn, below its header.</summary>
    public partial class NavGroupClientInfoArgs : ObjectInfoArgs
    {
        public NavGroupClientInfoArgs(NavGroupInfoArgs groupInfo, Rectangle bounds) { NavGroupInfo = groupInfo; Bounds = bounds; }
        public NavGroupInfoArgs NavGroupInfo { get; private set; }
        public NavBarGroup Group { get { return NavGroupInfo.Group; } }
        public void OffsetContent(int x, int y) { Rectangle r = Bounds; r.Offset(x, y); Bounds = r; }
    }

    public partial class CustomDrawObjectEventArgs : EventArgs
    {
        public CustomDrawObjectEventArgs(GraphicsCache cache, ObjectInfoArgs objectInfo, AppearanceObject appearance) { Cache = cache; ObjectInfo = objectInfo; Appearance = appearance; }
        public GraphicsCache Cache { get; private set; }
        public Graphics Graphics { get { return Cache.Graphics; } }
        public ObjectInfoArgs ObjectInfo { get; private set; }
        public AppearanceObject Appearance { get; private set; }
        public bool Handled { get; set; }
    }
    public delegate void CustomDrawObjectEventHandler(object sender, CustomDrawObjectEventArgs e);

    public partial class CustomDrawNavBarElementEventArgs : CustomDrawObjectEventArgs
    {
        public CustomDrawNavBarElementEventArgs(GraphicsCache cache, NavGroupInfoArgs objectInfo, AppearanceObject appearance, string caption) : base(cache, objectInfo, appearance) { Caption = caption; }
        public string Caption { get; set; }
    }
    public delegate void CustomDrawNavBarElementEventHandler(object sender, CustomDrawNavBarElementEventArgs e);

    /// <summary>Draws a group header: a filled bar, its caption and (when it has bounds) the expand button.</summary>
    public partial class BaseNavGroupPainter
    {
        public BaseNavGroupPainter(NavBarControl navBar) { NavBar = navBar; }
        public NavBarControl NavBar { get; private set; }
        public void DrawObject(ObjectInfoArgs e)
        {
            NavGroupInfoArgs g = (NavGroupInfoArgs)e;
            e.Graphics.FillRectangle(SystemBrushes.Control, g.Bounds);
            e.Graphics.DrawRectangle(SystemPens.ControlDark, g.Bounds.X, g.Bounds.Y, g.Bounds.Width - 1, g.Bounds.Height - 1);
            TextRenderer.DrawText(e.Graphics, g.Group.Caption, new Font(NavBar.Font, FontStyle.Bold), g.CaptionBounds, SystemColors.ControlText, TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
            if (!g.ButtonBounds.IsEmpty)
                TextRenderer.DrawText(e.Graphics, g.Group.Expanded ? "-" : "+", NavBar.Font, g.ButtonBounds, SystemColors.ControlText, TextFormatFlags.VerticalCenter | TextFormatFlags.HorizontalCenter);
        }
    }

    public partial class SkinExplorerBarNavGroupPainter : BaseNavGroupPainter
    {
        public SkinExplorerBarNavGroupPainter(NavBarControl navBar) : base(navBar) { }
    }

    /// <summary>Draws a group's client background.</summary>
    public partial class SkinExplorerBarNavGroupClientPainter
    {
        public SkinExplorerBarNavGroupClientPainter(BaseNavGroupPainter groupPainter) { GroupPainter = groupPainter; }
        public BaseNavGroupPainter GroupPainter { get; private set; }
        protected virtual void DrawBackgroundCore(NavGroupClientInfoArgs e, CustomDrawObjectEventArgs custom)
        {
            custom.Graphics.FillRectangle(SystemBrushes.Window, e.Bounds);
        }
    }

    public static partial class NavBarViewExtensions
    {
        /// <summary>The header painter of the bar's view (NavBarControl.View).</summary>
        public static BaseNavGroupPainter CreateGroupPainter(this object view, NavBarControl navBar)
        {
            return new SkinExplorerBarNavGroupPainter(navBar);
        }
    }
}

namespace DevExpress.XtraNavBar.Scrolling
{
    /// <summary>The bar's scroll bar (named by the code only through its namespace).</summary>
    public partial class NavBarScrollBar { }
}

namespace DevExpress.Skins
{
    public partial class SkinImage { public Image Image { get; set; } }

    public partial class SkinElement
    {
        public SkinElement(string name) { Name = name; Glyph = new SkinImage(); }
        public string Name { get; private set; }
        public SkinImage Glyph { get; private set; }
    }

    /// <summary>The elements of one skin, made on first use by name.</summary>
    public partial class Skin
    {
        readonly Dictionary<string, SkinElement> elements = new Dictionary<string, SkinElement>();
        public SkinElement this[string name]
        {
            get { SkinElement e; if (!elements.TryGetValue(name, out e)) elements[name] = e = new SkinElement(name); return e; }
        }
    }

    public static partial class NavBarSkins
    {
        public const string SkinGroupOpenButton = "GroupOpenButton";
        static readonly Dictionary<string, Skin> skins = new Dictionary<string, Skin>();
        public static Skin GetSkin(UserLookAndFeel lookAndFeel)
        {
            string name = lookAndFeel.ActiveLookAndFeel.SkinName ?? string.Empty;
            Skin s;
            if (!skins.TryGetValue(name, out s)) skins[name] = s = new Skin();
            return s;
        }
    }

    public partial class SkinElementInfo : ObjectInfoArgs
    {
        public SkinElementInfo(SkinElement element, Rectangle bounds) { Element = element; Bounds = bounds; }
        public SkinElement Element { get; private set; }
        /// <summary>0 normal, 1 hot, 2 pressed.</summary>
        public int ImageIndex { get; set; }
    }

    /// <summary>Draws skin elements as push buttons (ImageIndex 1 hot, 2 pressed) and their captions.</summary>
    public partial class SkinElementPainter : ObjectPainter
    {
        public static readonly SkinElementPainter Default = new SkinElementPainter();
        public override void DrawObject(ObjectInfoArgs e)
        {
            SkinElementInfo info = e as SkinElementInfo;
            if (info != null && info.ImageIndex > 0)
            {
                ObjectState s = info.State;
                info.State = info.ImageIndex == 2 ? ObjectState.Pressed : ObjectState.Hot;
                base.DrawObject(e);
                info.State = s;
                return;
            }
            base.DrawObject(e);
        }
        public void DrawCaption(SkinElementInfo info, string caption, Font font, Brush brush, Rectangle bounds, StringFormat format)
        {
            info.Graphics.DrawString(caption, font, brush, bounds, format);
        }
    }
}
