// Stands in for DevExpress (v14.1) DevExpress.XtraEditors plain controls (forms, panels, labels,
// buttons, list boxes, splitters) on their System.Windows.Forms counterparts.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors
{
    public partial class XtraForm : Form
    {
        public XtraForm() { LookAndFeel = new UserLookAndFeel(this); Appearance = new AppearanceObject(); }
        public UserLookAndFeel LookAndFeel { get; private set; }
        public AppearanceObject Appearance { get; private set; }
    }

    public partial class XtraUserControl : UserControl
    {
        public XtraUserControl() { LookAndFeel = new UserLookAndFeel(this); Appearance = new AppearanceObject(); }
        public UserLookAndFeel LookAndFeel { get; private set; }
        public AppearanceObject Appearance { get; private set; }
    }

    public partial class XtraScrollableControl : ScrollableControl
    {
        public XtraScrollableControl() { LookAndFeel = new UserLookAndFeel(this); Appearance = new AppearanceObject(); }
        public UserLookAndFeel LookAndFeel { get; private set; }
        public AppearanceObject Appearance { get; private set; }
    }

    /// <summary>A panel with a DevExpress border style and appearance.</summary>
    public partial class PanelControl : Panel, ISupportInitialize
    {
        BorderStyles borderStyle;
        public PanelControl()
        {
            LookAndFeel = new UserLookAndFeel(this);
            Appearance = new AppearanceObject();
            Appearance.Changed += delegate { if (Appearance.Options.UseBackColor) base.BackColor = Appearance.BackColor; Invalidate(); };
            base.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        }
        public UserLookAndFeel LookAndFeel { get; private set; }
        public AppearanceObject Appearance { get; private set; }
        public bool ChildrenAutoConfiguration { get; set; }
        public new BorderStyles BorderStyle
        {
            get { return borderStyle; }
            set { borderStyle = value; base.BorderStyle = value == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle; Invalidate(); }
        }
        public string ToolTip { get; set; }
        public SuperToolTip SuperTip { get; set; }
        public ToolTipController ToolTipController { get; set; }
        public Image ContentImage { get; set; }
        /// <summary>Designer initialization: layout waits until <see cref="EndInit"/>.</summary>
        public void BeginInit() { SuspendLayout(); }
        public void EndInit() { ResumeLayout(); }
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (Appearance.Options.UseBorderColor && borderStyle != BorderStyles.NoBorder)
                using (Pen p = new Pen(Appearance.BorderColor)) e.Graphics.DrawRectangle(p, 0, 0, ClientSize.Width - 1, ClientSize.Height - 1);
        }
    }

    public partial class XtraPanel : Panel { }

    /// <summary>A panel with a caption.</summary>
    public partial class GroupControl : GroupBox, ISupportInitialize
    {
        public void BeginInit() { SuspendLayout(); }
        public void EndInit() { ResumeLayout(); }
        public GroupControl() { LookAndFeel = new UserLookAndFeel(this); Appearance = new AppearanceObject(); AppearanceCaption = new AppearanceObject(); ShowCaption = true; }
        public UserLookAndFeel LookAndFeel { get; private set; }
        public AppearanceObject Appearance { get; private set; }
        public AppearanceObject AppearanceCaption { get; private set; }
        public BorderStyles BorderStyle { get; set; }
        public bool ShowCaption { get; set; }
    }

    /// <summary>A label whose Appearance sets its font and colours.</summary>
    public partial class LabelControl : Label
    {
        LabelAutoSizeMode autoSizeMode;
        public LabelControl()
        {
            LookAndFeel = new UserLookAndFeel(this);
            Appearance = new AppearanceObject();
            Appearance.Changed += delegate { ApplyAppearance(); };
            AutoSize = true;
        }
        public UserLookAndFeel LookAndFeel { get; private set; }
        public AppearanceObject Appearance { get; private set; }
        public AppearanceObject AppearancePressed { get; } = new AppearanceObject();
        public bool AllowHtmlString { get; set; }
        public string ToolTip { get; set; }
        public SuperToolTip SuperTip { get; set; }
        public ToolTipController ToolTipController { get; set; }
        public new BorderStyles BorderStyle { get; set; }
        public bool LineVisible { get; set; }
        ImageAlignToText imageAlignToText;
        // the label's ImageAlign for each ImageAlignToText value, in the enum's order
        static readonly ContentAlignment[] imageAligns =
        {
            ContentAlignment.MiddleCenter,
            ContentAlignment.TopLeft, ContentAlignment.MiddleLeft, ContentAlignment.BottomLeft,
            ContentAlignment.TopRight, ContentAlignment.MiddleRight, ContentAlignment.BottomRight,
            ContentAlignment.TopLeft, ContentAlignment.TopCenter, ContentAlignment.TopRight,
            ContentAlignment.BottomLeft, ContentAlignment.BottomCenter, ContentAlignment.BottomRight
        };
        /// <summary>Where the image stands beside the text (set on the label's ImageAlign).</summary>
        public ImageAlignToText ImageAlignToText
        {
            get { return imageAlignToText; }
            set { imageAlignToText = value; ImageAlign = imageAligns[(int)value]; }
        }
        public LabelAutoSizeMode AutoSizeMode
        {
            get { return autoSizeMode; }
            set { autoSizeMode = value; AutoSize = value != LabelAutoSizeMode.None && value != LabelAutoSizeMode.Vertical; }
        }
        void ApplyAppearance()
        {
            if (Appearance.Options.UseFont) Font = Appearance.Font;
            if (Appearance.Options.UseForeColor) ForeColor = Appearance.ForeColor;
            if (Appearance.Options.UseBackColor) BackColor = Appearance.BackColor;
            if (Appearance.Image != null) Image = Appearance.Image;
            switch (Appearance.TextOptions.HAlignment)
            {
                case HorzAlignment.Center: TextAlign = ContentAlignment.MiddleCenter; break;
                case HorzAlignment.Far: TextAlign = ContentAlignment.MiddleRight; break;
            }
        }
    }
    public enum LabelLineOrientation { Default, Horizontal, Vertical }

    /// <summary>A push button with an image and DevExpress appearance.</summary>
    public partial class SimpleButton : Button
    {
        ImageLocation imageLocation;
        public SimpleButton()
        {
            LookAndFeel = new UserLookAndFeel(this);
            Appearance = new AppearanceObject();
            Appearance.Changed += delegate
            {
                if (Appearance.Options.UseFont) Font = Appearance.Font;
                if (Appearance.Options.UseForeColor) ForeColor = Appearance.ForeColor;
                if (Appearance.Options.UseBackColor) BackColor = Appearance.BackColor;
            };
            UseVisualStyleBackColor = true;
        }
        public UserLookAndFeel LookAndFeel { get; private set; }
        public AppearanceObject Appearance { get; private set; }
        public BorderStyles ButtonStyle { get; set; }
        public bool AllowFocus { get { return TabStop; } set { TabStop = value; SetStyle(ControlStyles.Selectable, value); } }
        public string ToolTip { get; set; }
        public SuperToolTip SuperTip { get; set; }
        public ToolTipController ToolTipController { get; set; }
        public bool AllowHtmlDraw { get; set; }
        public ImageLocation ImageLocation
        {
            get { return imageLocation; }
            set
            {
                imageLocation = value;
                switch (value)
                {
                    case ImageLocation.MiddleLeft: TextImageRelation = TextImageRelation.ImageBeforeText; break;
                    case ImageLocation.MiddleRight: TextImageRelation = TextImageRelation.TextBeforeImage; break;
                    case ImageLocation.TopCenter: TextImageRelation = TextImageRelation.ImageAboveText; break;
                    case ImageLocation.BottomCenter: TextImageRelation = TextImageRelation.TextAboveImage; break;
                    case ImageLocation.MiddleCenter: TextImageRelation = TextImageRelation.Overlay; ImageAlign = ContentAlignment.MiddleCenter; break;
                }
            }
        }
    }

    public partial class DropDownButton : SimpleButton
    {
        public object DropDownControl { get; set; }
        public object MenuManager { get; set; }
        public bool ActAsDropDown { get; set; }
        public event EventHandler ArrowButtonClick;
        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            XtraBars.PopupMenu menu = DropDownControl as XtraBars.PopupMenu;
            if (menu != null) menu.ShowPopup(PointToScreen(new Point(0, Height)));
            else if (ArrowButtonClick != null) ArrowButtonClick(this, e);
        }
    }

    /// <summary>A list box with the DevExpress names for hot tracking.</summary>
    public partial class ListBoxControl : ListBox
    {
        public ListBoxControl() { LookAndFeel = new UserLookAndFeel(this); Appearance = new AppearanceObject(); IntegralHeight = false; }
        public UserLookAndFeel LookAndFeel { get; private set; }
        public AppearanceObject Appearance { get; private set; }
        public bool HotTrackItems { get; set; }
        public HotTrackSelectMode HotTrackSelectMode { get; set; }
        public new BorderStyles BorderStyle { get; set; }
        public object GetItem(int index) { return Items[index]; }
        public string GetItemText(int index) { return GetItemText(Items[index]); }
        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (HotTrackItems && HotTrackSelectMode != HotTrackSelectMode.SelectItemOnClick)
            {
                int i = IndexFromPoint(e.Location);
                if (i >= 0 && i != SelectedIndex) SelectedIndex = i;
            }
        }
    }

    /// <summary>A checked list box; SetItemChecked also works on a bound list.</summary>
    public partial class CheckedListBoxControl : CheckedListBox
    {
        public CheckedListBoxControl() { LookAndFeel = new UserLookAndFeel(this); Appearance = new AppearanceObject(); IntegralHeight = false; CheckOnClick = true; }
        public UserLookAndFeel LookAndFeel { get; private set; }
        public AppearanceObject Appearance { get; private set; }
        public bool HotTrackItems { get; set; }
        public HotTrackSelectMode HotTrackSelectMode { get; set; }
        public new BorderStyles BorderStyle { get; set; }
        public int ItemCount { get { return Items.Count; } }
        public object GetItemValue(int index) { object item = Items[index]; return string.IsNullOrEmpty(ValueMember) ? item : FilterItemOnProperty(item, ValueMember); }
        public void UnSelectAll() { ClearSelected(); }
        public event DevExpress.XtraEditors.Controls.GetItemEnabledEventHandler GetItemEnabled;
        public void UnCheckAll() { for (int i = 0; i < Items.Count; i++) SetItemChecked(i, false); }
    }

    public partial class SplitterControl : Splitter
    {
        public SplitterControl() { LookAndFeel = new UserLookAndFeel(this); }
        public UserLookAndFeel LookAndFeel { get; private set; }
    }

    public enum SplitFixedPanel { None, Panel1, Panel2 }
    public enum SplitPanelVisibility { Both, Panel1, Panel2 }

    public partial class SplitGroupPanel : Panel
    {
        public bool ShowCaption { get; set; }
        public AppearanceObject AppearanceCaption { get; } = new AppearanceObject();
    }

    /// <summary>Two panels split by a bar; Horizontal puts them side by side.</summary>
    public partial class SplitContainerControl : Control
    {
        readonly SplitContainer split = new SplitContainer { Dock = DockStyle.Fill };
        readonly SplitGroupPanel panel1 = new SplitGroupPanel { Dock = DockStyle.Fill };
        readonly SplitGroupPanel panel2 = new SplitGroupPanel { Dock = DockStyle.Fill };
        bool horizontal = true;
        SplitFixedPanel fixedPanel = SplitFixedPanel.Panel1;
        public SplitContainerControl()
        {
            split.Panel1.Controls.Add(panel1);
            split.Panel2.Controls.Add(panel2);
            Controls.Add(split);
            split.SplitterMoved += delegate(object s, SplitterEventArgs e) { if (SplitterPositionChanged != null) SplitterPositionChanged(this, EventArgs.Empty); };
            LookAndFeel = new UserLookAndFeel(this);
        }
        public UserLookAndFeel LookAndFeel { get; private set; }
        public SplitGroupPanel Panel1 { get { return panel1; } }
        public SplitGroupPanel Panel2 { get { return panel2; } }
        public bool Horizontal { get { return horizontal; } set { horizontal = value; split.Orientation = value ? Orientation.Vertical : Orientation.Horizontal; } }
        public int SplitterPosition
        {
            get { return fixedPanel == SplitFixedPanel.Panel2 ? (horizontal ? split.Width : split.Height) - split.SplitterDistance - split.SplitterWidth : split.SplitterDistance; }
            set
            {
                int d = fixedPanel == SplitFixedPanel.Panel2 ? (horizontal ? split.Width : split.Height) - value - split.SplitterWidth : value;
                if (d > 0) try { split.SplitterDistance = d; } catch (InvalidOperationException) { }
            }
        }
        public SplitFixedPanel FixedPanel
        {
            get { return fixedPanel; }
            set { fixedPanel = value; split.FixedPanel = value == SplitFixedPanel.Panel1 ? System.Windows.Forms.FixedPanel.Panel1 : value == SplitFixedPanel.Panel2 ? System.Windows.Forms.FixedPanel.Panel2 : System.Windows.Forms.FixedPanel.None; }
        }
        public SplitPanelVisibility PanelVisibility
        {
            get { return split.Panel1Collapsed ? SplitPanelVisibility.Panel2 : split.Panel2Collapsed ? SplitPanelVisibility.Panel1 : SplitPanelVisibility.Both; }
            set { split.Panel1Collapsed = value == SplitPanelVisibility.Panel2; split.Panel2Collapsed = value == SplitPanelVisibility.Panel1; }
        }
        public bool IsSplitterFixed { get { return split.IsSplitterFixed; } set { split.IsSplitterFixed = value; } }
        public bool Collapsed { get; set; }
        public event EventHandler SplitterPositionChanged;
    }
    public enum SplitCollapsePanel { None, Panel1, Panel2 }

    /// <summary>A message box: the WinForms one.</summary>
    public static partial class XtraMessageBox
    {
        public static DialogResult Show(string text) { return MessageBox.Show(text); }
        public static DialogResult Show(string text, string caption) { return MessageBox.Show(text, caption); }
        public static DialogResult Show(IWin32Window owner, string text) { return MessageBox.Show(owner, text); }
        public static DialogResult Show(IWin32Window owner, string text, string caption) { return MessageBox.Show(owner, text, caption); }
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons) { return MessageBox.Show(text, caption, buttons); }
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) { return MessageBox.Show(text, caption, buttons, icon); }
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons) { return MessageBox.Show(owner, text, caption, buttons); }
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) { return MessageBox.Show(owner, text, caption, buttons, icon); }
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton) { return MessageBox.Show(text, caption, buttons, icon, defaultButton); }
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton) { return MessageBox.Show(owner, text, caption, buttons, icon, defaultButton); }
    }
}

namespace DevExpress.XtraEditors.Registrator
{
    using DevExpress.XtraEditors.Repository;

    public partial class EditorClassInfo
    {
        public EditorClassInfo(string name, Type editorType, Type propertiesType, Type viewInfoType, object painter, bool designTimeVisible)
        { Name = name; EditorType = editorType; PropertiesType = propertiesType; ViewInfoType = viewInfoType; Painter = painter; DesignTimeVisible = designTimeVisible; }
        public EditorClassInfo(string name, Type editorType, Type propertiesType, Type viewInfoType, object painter, bool designTimeVisible, Image image, Type accessibleType)
            : this(name, editorType, propertiesType, viewInfoType, painter, designTimeVisible) { Image = image; AccessibleType = accessibleType; }
        public string Name { get; private set; }
        public Type EditorType { get; private set; }
        public Type PropertiesType { get; private set; }
        public Type ViewInfoType { get; private set; }
        public object Painter { get; private set; }
        public bool DesignTimeVisible { get; private set; }
        public Image Image { get; private set; }
        public Type AccessibleType { get; private set; }
    }

    public partial class EditorClassInfoCollection : CollectionBase
    {
        public EditorClassInfo this[int index] { get { return (EditorClassInfo)List[index]; } }
        public EditorClassInfo this[string name] { get { foreach (EditorClassInfo e in List) if (e.Name == name) return e; return null; } }
        public int Add(EditorClassInfo info)
        {
            EditorClassInfo old = this[info.Name];
            if (old != null) List.Remove(old);
            return List.Add(info);
        }
        public bool Contains(string name) { return this[name] != null; }
    }

    /// <summary>The editors known by name; RepositoryItem.CreateEditor looks them up here.</summary>
    public partial class EditorRegistrationInfo
    {
        static EditorRegistrationInfo defaultInfo;
        public static EditorRegistrationInfo Default
        {
            get
            {
                if (defaultInfo == null)
                {
                    defaultInfo = new EditorRegistrationInfo();
                    defaultInfo.Register("TextEdit", typeof(TextEdit), typeof(RepositoryItemTextEdit));
                    defaultInfo.Register("MemoEdit", typeof(MemoEdit), typeof(RepositoryItemMemoEdit));
                    defaultInfo.Register("ButtonEdit", typeof(ButtonEdit), typeof(RepositoryItemButtonEdit));
                    defaultInfo.Register("ComboBoxEdit", typeof(ComboBoxEdit), typeof(RepositoryItemComboBox));
                    defaultInfo.Register("ImageComboBoxEdit", typeof(ImageComboBoxEdit), typeof(RepositoryItemImageComboBox));
                    defaultInfo.Register("LookUpEdit", typeof(LookUpEdit), typeof(RepositoryItemLookUpEdit));
                    defaultInfo.Register("GridLookUpEdit", typeof(GridLookUpEdit), typeof(RepositoryItemGridLookUpEdit));
                    defaultInfo.Register("DateEdit", typeof(DateEdit), typeof(RepositoryItemDateEdit));
                    defaultInfo.Register("SpinEdit", typeof(SpinEdit), typeof(RepositoryItemSpinEdit));
                    defaultInfo.Register("TimeEdit", typeof(TimeEdit), typeof(RepositoryItemTimeEdit));
                    defaultInfo.Register("CalcEdit", typeof(CalcEdit), typeof(RepositoryItemCalcEdit));
                    defaultInfo.Register("PopupContainerEdit", typeof(PopupContainerEdit), typeof(RepositoryItemPopupContainerEdit));
                    defaultInfo.Register("MemoExEdit", typeof(MemoExEdit), typeof(RepositoryItemMemoExEdit));
                    defaultInfo.Register("ColorEdit", typeof(ColorEdit), typeof(RepositoryItemColorEdit));
                    defaultInfo.Register("CheckEdit", typeof(CheckEdit), typeof(RepositoryItemCheckEdit));
                    defaultInfo.Register("PictureEdit", typeof(PictureEdit), typeof(RepositoryItemPictureEdit));
                    defaultInfo.Register("RadioGroup", typeof(RadioGroup), typeof(RepositoryItemRadioGroup));
                    defaultInfo.Register("ProgressBarControl", typeof(ProgressBarControl), typeof(RepositoryItemProgressBar));
                    defaultInfo.Register("RichTextEdit", typeof(RichTextEdit), typeof(RepositoryItemRichTextEdit));
                    defaultInfo.Register("HyperLinkEdit", typeof(HyperLinkEdit), typeof(RepositoryItemHyperLinkEdit));
                }
                return defaultInfo;
            }
        }
        public EditorRegistrationInfo() { Editors = new EditorClassInfoCollection(); }
        public EditorClassInfoCollection Editors { get; private set; }
        void Register(string name, Type editor, Type properties) { Editors.Add(new EditorClassInfo(name, editor, properties, null, null, true)); }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public partial class UserRepositoryItemAttribute : Attribute
    {
        public UserRepositoryItemAttribute(string registerMethodName) { RegisterMethodName = registerMethodName; }
        public string RegisterMethodName { get; private set; }
    }
}

namespace DevExpress.XtraEditors.ViewInfo
{
    public partial class BaseEditViewInfo { }
    public partial class TextEditViewInfo : BaseEditViewInfo { }
    public partial class ButtonEditViewInfo : TextEditViewInfo { }
    public partial class PopupBaseEditViewInfo : ButtonEditViewInfo { }
}

namespace DevExpress.XtraEditors.Drawing
{
    using DevExpress.Utils.Drawing;
    public partial class BaseEditPainter { }
    public partial class TextEditPainter : BaseEditPainter { }
    public partial class ButtonEditPainter : TextEditPainter { }
    public partial class EditorButtonObjectInfoArgs : ObjectInfoArgs
    {
        public EditorButtonObjectInfoArgs(GraphicsCache cache, Controls.EditorButton button, Utils.AppearanceObject backStyle) { Cache = cache; Button = button; }
        public Controls.EditorButton Button { get; set; }
    }

    /// <summary>Draws an editor button: the push button with the button's glyph or text.</summary>
    public partial class EditorButtonPainter : ObjectPainter
    {
        public override void DrawObject(ObjectInfoArgs e)
        {
            base.DrawObject(e);
            EditorButtonObjectInfoArgs a = e as EditorButtonObjectInfoArgs;
            if (a == null || a.Button == null) return;
            if (a.Button.Image != null)
                e.Graphics.DrawImage(a.Button.Image, e.Bounds.X + (e.Bounds.Width - a.Button.Image.Width) / 2, e.Bounds.Y + (e.Bounds.Height - a.Button.Image.Height) / 2);
            else if (Enum.IsDefined(typeof(Controls.ButtonPredefines), a.Button.Kind))
                TextRenderer.DrawText(e.Graphics, a.Button.GetText(), Control.DefaultFont, e.Bounds, (e.State & ObjectState.Disabled) != 0 ? SystemColors.GrayText : SystemColors.ControlText, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
        }
    }

    public static partial class EditorButtonHelper
    {
        public static EditorButtonPainter GetPainter(Controls.BorderStyles style, LookAndFeel.UserLookAndFeel lookAndFeel) { return new EditorButtonPainter(); }
    }
}

namespace DevExpress.XtraEditors.Popup
{
    public partial class PopupBaseForm : Form { }
}

namespace DevExpress.Accessibility
{
    public partial class BaseAccessible { }
    public partial class ButtonEditAccessible : BaseAccessible { }
}
