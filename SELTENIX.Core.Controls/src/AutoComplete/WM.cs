namespace SELTENIX.Core.Controls.AutoComplete
{
    /// <summary>The window messages the lookup popups listen to (Win32 WM_* numbers).</summary>
    public enum WM
    {
        SIZE = 0x0005,
        MOVE = 0x0003,
        ACTIVATE = 0x0006,
        PARENTNOTIFY = 0x0210,
        NCLBUTTONDOWN = 0x00A1,
        NCRBUTTONDOWN = 0x00A4,
        NCMBUTTONDOWN = 0x00A7,
        LBUTTONDOWN = 0x0201,
        LBUTTONDBLCLK = 0x0203,
        RBUTTONDOWN = 0x0204,
        RBUTTONDBLCLK = 0x0206,
        MBUTTONDOWN = 0x0207,
        MBUTTONDBLCLK = 0x0209,
        MOUSEWHEEL = 0x020A,
        ContextMenuLayout2 = 0x007B
    }
}
