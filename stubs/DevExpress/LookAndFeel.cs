// Stands in for DevExpress (v14.1) DevExpress.LookAndFeel: the look of controls, kept as settings
// (the stand-in draws with the system WinForms look).
using System;

namespace DevExpress.LookAndFeel
{
    public enum LookAndFeelStyle { Flat, UltraFlat, Style3D, Office2003, Skin }

    public partial class UserLookAndFeel
    {
        static readonly UserLookAndFeel defaultLookAndFeel = new UserLookAndFeel(null);
        public UserLookAndFeel(object owner) { Style = LookAndFeelStyle.Skin; SkinName = "DevExpress Style"; UseDefaultLookAndFeel = true; }
        public static UserLookAndFeel Default { get { return defaultLookAndFeel; } }
        public LookAndFeelStyle Style { get; set; }
        public string SkinName { get; set; }
        public bool UseDefaultLookAndFeel { get; set; }
        public bool UseWindowsXPTheme { get; set; }
        public UserLookAndFeel ActiveLookAndFeel { get { return UseDefaultLookAndFeel && this != defaultLookAndFeel ? defaultLookAndFeel : this; } }
        public event EventHandler StyleChanged;
        public void SetStyle(LookAndFeelStyle style, bool useWindowsXPTheme, bool useDefaultLookAndFeel)
        { Style = style; UseWindowsXPTheme = useWindowsXPTheme; UseDefaultLookAndFeel = useDefaultLookAndFeel; OnStyleChanged(); }
        public void SetFlatStyle() { SetStyle(LookAndFeelStyle.Flat, false, false); }
        public void SetUltraFlatStyle() { SetStyle(LookAndFeelStyle.UltraFlat, false, false); }
        public void SetOffice2003Style() { SetStyle(LookAndFeelStyle.Office2003, false, false); }
        public void SetWindowsXPStyle() { SetStyle(LookAndFeelStyle.Flat, true, false); }
        public void SetDefaultStyle() { SetStyle(LookAndFeelStyle.Skin, false, true); }
        public void Assign(UserLookAndFeel source)
        { Style = source.Style; SkinName = source.SkinName; UseDefaultLookAndFeel = source.UseDefaultLookAndFeel; UseWindowsXPTheme = source.UseWindowsXPTheme; }
        void OnStyleChanged() { if (StyleChanged != null) StyleChanged(this, EventArgs.Empty); }
    }

    public partial class DefaultLookAndFeel : System.ComponentModel.Component
    {
        public UserLookAndFeel LookAndFeel { get { return UserLookAndFeel.Default; } }
    }
}
