namespace SELTENIX.Core.Controls.Win32
{
    /// <summary>
    /// Contains the values of Windows message numbers.
    /// </summary>
    public class Messages
    {
        // Parent notification messages
        /// <summary>
        /// Value = 528.
        /// </summary>
        public const int WM_PARENTNOTIFY = 0x210;

        /// <summary>
        /// Value = 518.
        /// </summary>
        public const int WM_RBUTTONDBLCLK = 0x0206;

        /// <summary>
        /// Value = 516.
        /// </summary>
        public const int WM_RBUTTONDOWN = 0x0204;

        /// <summary>
        /// Value = 517.
        /// </summary>
        public const int WM_RBUTTONUP = 0x0205;

        /// <summary>
        /// Value = 515.
        /// </summary>
        public const int WM_LBUTTONDBLCLK = 0x0203;

        /// <summary>
        /// Value = 513.
        /// </summary>
        public const int WM_LBUTTONDOWN = 0x0201;

        /// <summary>
        /// Value = 514.
        /// </summary>
        public const int WM_LBUTTONUP = 0x0202;

        /// <summary>
        /// Value = 521.
        /// </summary>
        public const int WM_MBUTTONDBLCLK = 0x0209;

        /// <summary>
        /// Value = 519.
        /// </summary>
        public const int WM_MBUTTONDOWN = 0x0207;

        /// <summary>
        /// Value = 520.
        /// </summary>
        public const int WM_MBUTTONUP = 0x0208;

        /// <summary>
        /// Value = 161.
        /// </summary>
        public const int WM_NCLBUTTONDOWN = 0xA1;

        /// <summary>
        /// Value = 162.
        /// </summary>
        public const int WM_NCLBUTTONUP = 0xA2;

        /// <summary>
        /// Value = 163.
        /// </summary>
        public const int WM_NCLBUTTONDBLCLK = 0xA3;

        /// <summary>
        /// Value = 164.
        /// </summary>
        public const int WM_NCRBUTTONDOWN = 0xA4;

        /// <summary>
        /// Value = 165.
        /// </summary>
        public const int WM_NCRBUTTONUP = 0xA5;

        /// <summary>
        /// Value = 166.
        /// </summary>
        public const int WM_NCRBUTTONDBLCLK = 0xA6;

        /// <summary>
        /// Value = 167.
        /// </summary>
        public const int WM_NCMBUTTONDOWN = 0xA7;

        /// <summary>
        /// Value = 168.
        /// </summary>
        public const int WM_NCMBUTTONUP = 0xA8;

        /// <summary>
        /// Value = 169.
        /// </summary>
        public const int WM_NCMBUTTONDBLCLK = 0xA9;

        // Window message
        public const int WM_SIZE = 0x0005;

        /// <summary>
        /// WM_SIZE and WM_MOVE carry no value summary, unlike the button messages above; 0x0005 is
        /// 5 and 0x0003 is 3.
        /// </summary>
        public const int WM_MOVE = 0x0003;

        /// <summary>
        /// The private constructor keeps this a holder of constants only, so no instance can be
        /// created.
        /// </summary>
        private Messages()
        {
        }
    }

}
