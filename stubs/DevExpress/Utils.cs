// Stands in for DevExpress (v14.1) DevExpress.Utils: appearances, formats, tool tips, shortcuts and
// option bags, written on System.Windows.Forms / System.Drawing.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { True, False, Default }
    public enum FormatType { None, Numeric, DateTime, Custom }
    public enum HorzAlignment { Default, Near, Center, Far }
    public enum VertAlignment { Default, Top, Center, Bottom }
    public enum WordWrap { Default, Wrap, NoWrap }
    public enum Trimming { Default, None, Character, Word, EllipsisCharacter, EllipsisWord, EllipsisPath }
    public enum ToolTipIconType { None, Application, Asterisk, Error, Exclamation, Hand, Information, Question, Warning, WindLogo }
    public enum ToolTipIconSize { Small, Large }
    public enum ToolTipLocation { Default, BottomLeft, BottomCenter, BottomRight, TopLeft, TopCenter, TopRight, LeftTop, LeftCenter, LeftBottom, RightTop, RightCenter, RightBottom }
    public enum ToolTipType { Default, Standard, SuperTip }

    /// <summary>Format of a displayed value: a format string applied through IFormattable.</summary>
    public partial class FormatInfo
    {
        public FormatType FormatType { get; set; }
        public string FormatString { get; set; }
        public IFormatProvider Format { get; set; }

        public virtual string GetDisplayText(object val)
        {
            if (val == null || val is DBNull) return string.Empty;
            IFormattable f = val as IFormattable;
            if (f != null && !string.IsNullOrEmpty(FormatString))
            {
                string fs = FormatString;
                if (fs.Contains("{")) return string.Format(Format, fs, val);
                return f.ToString(fs, Format);
            }
            return val.ToString();
        }

        public void Assign(FormatInfo info)
        {
            FormatType = info.FormatType; FormatString = info.FormatString; Format = info.Format;
        }
    }

    public partial class AppearanceOptions
    {
        public bool UseFont { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseBackColor { get; set; }
        public bool UseBorderColor { get; set; }
        public bool UseTextOptions { get; set; }
        public bool UseImage { get; set; }
    }

    public partial class TextOptions
    {
        public HorzAlignment HAlignment { get; set; }
        public WordWrap WordWrap { get; set; }
        public Trimming Trimming { get; set; }
    }

    /// <summary>Colours, font and text options of a painted element.</summary>
    public partial class AppearanceObject
    {
        Font font;
        Color foreColor, backColor, backColor2, borderColor;
        Image image;
        public event EventHandler Changed;
        public AppearanceObject() { Options = new AppearanceOptions(); TextOptions = new TextOptions(); }
        public static Font DefaultFont { get { return Control.DefaultFont; } set { } }
        public AppearanceOptions Options { get; private set; }
        public TextOptions TextOptions { get; private set; }
        public Font Font { get { return font ?? Control.DefaultFont; } set { font = value; Options.UseFont = value != null; OnChanged(); } }
        public Color ForeColor { get { return foreColor; } set { foreColor = value; Options.UseForeColor = !value.IsEmpty; OnChanged(); } }
        public Color BackColor { get { return backColor; } set { backColor = value; Options.UseBackColor = !value.IsEmpty; OnChanged(); } }
        public Color BackColor2 { get { return backColor2; } set { backColor2 = value; OnChanged(); } }
        public Color BorderColor { get { return borderColor; } set { borderColor = value; Options.UseBorderColor = !value.IsEmpty; OnChanged(); } }
        public Image Image { get { return image; } set { image = value; OnChanged(); } }
        public System.Drawing.Drawing2D.LinearGradientMode GradientMode { get; set; }
        public Color GetBackColor() { return backColor; }
        public Color GetForeColor() { return foreColor.IsEmpty ? SystemColors.ControlText : foreColor; }
        public Font GetFont() { return Font; }
        protected void OnChanged() { if (Changed != null) Changed(this, EventArgs.Empty); }

        public void Assign(AppearanceObject source)
        {
            font = source.font; foreColor = source.foreColor; backColor = source.backColor;
            backColor2 = source.backColor2; borderColor = source.borderColor; Image = source.Image;
            Options.UseFont = source.Options.UseFont; Options.UseForeColor = source.Options.UseForeColor;
            Options.UseBackColor = source.Options.UseBackColor; Options.UseBorderColor = source.Options.UseBorderColor;
            TextOptions.HAlignment = source.TextOptions.HAlignment; TextOptions.WordWrap = source.TextOptions.WordWrap;
            OnChanged();
        }

        public void Reset()
        {
            font = null; foreColor = backColor = backColor2 = borderColor = Color.Empty; Image = null;
            Options.UseFont = Options.UseForeColor = Options.UseBackColor = Options.UseBorderColor = false;
            OnChanged();
        }

        public void DrawString(Drawing.GraphicsCache cache, string text, Rectangle bounds)
        {
            TextFormatFlags flags = TextFormatFlags.VerticalCenter;
            if (TextOptions.HAlignment == HorzAlignment.Center) flags |= TextFormatFlags.HorizontalCenter;
            else if (TextOptions.HAlignment == HorzAlignment.Far) flags |= TextFormatFlags.Right;
            TextRenderer.DrawText(cache.Graphics, text, Font, bounds, GetForeColor(), flags);
        }

        public SizeF CalcTextSize(Graphics g, string text, int width) { return g.MeasureString(text ?? string.Empty, Font, width); }
        public SizeF CalcTextSize(Drawing.GraphicsCache cache, string text, int width) { return CalcTextSize(cache.Graphics, text, width); }
        public Brush GetForeBrush(Drawing.GraphicsCache cache) { return cache.GetSolidBrush(GetForeColor()); }

        public void FillRectangle(Drawing.GraphicsCache cache, Rectangle bounds)
        {
            using (Brush b = new SolidBrush(backColor.IsEmpty ? SystemColors.Window : backColor))
                cache.Graphics.FillRectangle(b, bounds);
        }
    }

    public partial class SerializableAppearanceObject : AppearanceObject { }

    public partial class AppearanceDefault
    {
        public AppearanceDefault(Color foreColor, Color backColor) { ForeColor = foreColor; BackColor = backColor; }
        public Color ForeColor { get; set; }
        public Color BackColor { get; set; }
    }

    public partial class OptionsLayoutBase
    {
        public string LayoutVersion { get; set; }
    }

    public partial class OptionsLayoutGrid : OptionsLayoutBase
    {
        public OptionsColumnLayout Columns { get; } = new OptionsColumnLayout();
        public bool StoreAllOptions { get; set; }
        public bool StoreAppearance { get; set; }
        public bool StoreDataSettings { get; set; }
        public bool StoreVisualOptions { get; set; }
    }

    public partial class OptionsColumnLayout
    {
        public bool StoreAllOptions { get; set; }
        public bool StoreAppearance { get; set; }
    }

    /// <summary>A keyboard shortcut shown on a command.</summary>
    public partial class KeyShortcut
    {
        public static readonly KeyShortcut Empty = new KeyShortcut(Keys.None);
        public KeyShortcut(Keys key) { Key = key; }
        public Keys Key { get; private set; }
        public bool IsExist { get { return Key != Keys.None; } }
        public override string ToString()
        {
            return IsExist ? new KeysConverter().ConvertToString(Key) : string.Empty;
        }
    }

    public partial class DXMouseEventArgs : MouseEventArgs
    {
        public DXMouseEventArgs(MouseButtons buttons, int clicks, int x, int y, int delta) : base(buttons, clicks, x, y, delta) { }
        public bool Handled { get; set; }
        public static DXMouseEventArgs GetMouseArgs(MouseEventArgs e)
        {
            return e as DXMouseEventArgs ?? new DXMouseEventArgs(e.Button, e.Clicks, e.X, e.Y, e.Delta);
        }
    }

    public partial class LayoutAllowEventArgs : EventArgs
    {
        public LayoutAllowEventArgs(string previousVersion) { PreviousVersion = previousVersion; Allow = true; }
        public string PreviousVersion { get; private set; }
        public bool Allow { get; set; }
    }
    public delegate void LayoutAllowEventHandler(object sender, LayoutAllowEventArgs e);

    /// <summary>A list of images addressed by index.</summary>
    public partial class ImageCollection : Component, ISupportInitialize
    {
        public ImageCollection() { Images = new List<Image>(); ImageSize = new Size(16, 16); }
        public ImageCollection(IContainer container) : this() { container.Add(this); }
        public List<Image> Images { get; private set; }
        public Size ImageSize { get; set; }
        public object ImageStream { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>An image collection's images as the designer stores them in a form's resources (read from bytes).</summary>
    [TypeConverter(typeof(ImageCollectionStreamerConverter))]
    public partial class ImageCollectionStreamer { public ImageCollectionStreamer(ImageCollection owner) { } }

    /// <summary>Reads a stored image stream; only the stream of a collection with no images is known here.</summary>
    public partial class ImageCollectionStreamerConverter : TypeConverter
    {
        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
        {
            return sourceType == typeof(byte[]) || base.CanConvertFrom(context, sourceType);
        }

        public override object ConvertFrom(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value)
        {
            var bytes = value as byte[];
            if (bytes == null) return base.ConvertFrom(context, culture, value);
            if (bytes.Length > 0) throw new NotSupportedException("Stored images are not read: the stream holds " + bytes.Length + " bytes");
            return new ImageCollectionStreamer(null);
        }
    }

    public partial class ErrorInfo
    {
        public string ErrorText { get; set; }
    }
}

namespace DevExpress.Utils.Drawing
{
    public enum ObjectState { Normal = 0, Hot = 1, Pressed = 2, Disabled = 4, Selected = 8 }

    /// <summary>The graphics a painter draws on.</summary>
    public partial class GraphicsCache : IDisposable
    {
        public GraphicsCache(Graphics g) { Graphics = g; }
        public GraphicsCache(PaintEventArgs e) { Graphics = e.Graphics; PaintArgs = e; }
        public Graphics Graphics { get; private set; }
        public PaintEventArgs PaintArgs { get; private set; }
        public Brush GetSolidBrush(Color color) { return new SolidBrush(color); }
        public void FillRectangle(Brush brush, Rectangle r) { Graphics.FillRectangle(brush, r); }
        public void FillRectangle(Color color, Rectangle r) { using (Brush b = new SolidBrush(color)) Graphics.FillRectangle(b, r); }
        public void DrawRectangle(Pen pen, Rectangle r) { Graphics.DrawRectangle(pen, r); }
        public void Dispose() { }
    }

    public partial class ObjectInfoArgs
    {
        public Rectangle Bounds { get; set; }
        public ObjectState State { get; set; }
        public GraphicsCache Cache { get; set; }
        public Graphics Graphics { get { return Cache == null ? null : Cache.Graphics; } }
    }

    /// <summary>Draws an element (a push button here) in the state of its info args.</summary>
    public partial class ObjectPainter
    {
        public virtual void DrawObject(ObjectInfoArgs e)
        {
            System.Windows.Forms.VisualStyles.PushButtonState s =
                (e.State & ObjectState.Disabled) != 0 ? System.Windows.Forms.VisualStyles.PushButtonState.Disabled
                : (e.State & ObjectState.Pressed) != 0 ? System.Windows.Forms.VisualStyles.PushButtonState.Pressed
                : (e.State & ObjectState.Hot) != 0 ? System.Windows.Forms.VisualStyles.PushButtonState.Hot
                : (e.State & ObjectState.Selected) != 0 ? System.Windows.Forms.VisualStyles.PushButtonState.Default
                : System.Windows.Forms.VisualStyles.PushButtonState.Normal;
            ButtonRenderer.DrawButton(e.Graphics, e.Bounds, s);
        }
    }

    public static partial class ButtonHelper
    {
        public static ObjectPainter GetPainter(XtraEditors.Controls.BorderStyles style) { return new ObjectPainter(); }
    }
}
