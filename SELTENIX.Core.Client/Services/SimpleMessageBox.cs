using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using SELTENIX.Core.Client.Interfaces;

namespace SELTENIX.Core.Client.Services
{
    /// <summary>
    /// Okno komunikatu rdzenia (gdy interfejs nie podstawił własnego).
    /// </summary>
    public partial interface IMessageBox
    {
        string Message { set; }
        Font Font { get; set; }
        string Title { set; }
        int Buttons { set; }
        int Result { get; }
        MsgBoxType MessageType { get; set; }
        List<ButtonCustomization> CustomButtons { get; set; }
        CustomContentInfo CustomContentInfo { get; set; }
        void Show();
    }

    /// <summary>
    /// Komunikat w oknie <see cref="MessageBox"/> systemu.
    /// </summary>
    public partial class SimpleMessageBox : IMessageBox
    {
        private string message, title;
        private int buttons, result;

        public string Message { set { message = value; } }
        public Font Font { get; set; }
        public string Title { set { title = value; } }
        public int Buttons { set { buttons = value; } }
        public int Result { get { return result; } }
        public MsgBoxType MessageType { get; set; }
        public List<ButtonCustomization> CustomButtons { get; set; }
        public CustomContentInfo CustomContentInfo { get; set; }

        public void Show()
        {
            MessageBoxIcon icon = MessageBoxIcon.Information;
            switch (MessageType)
            {
                case MsgBoxType.Error:
                case MsgBoxType.Critical:
                case MsgBoxType.Stop:
                case MsgBoxType.HelpError:
                    icon = MessageBoxIcon.Error; break;
                case MsgBoxType.Warning:
                case MsgBoxType.Exclamation:
                case MsgBoxType.Wykrzyknik:
                case MsgBoxType.Alert:
                    icon = MessageBoxIcon.Warning; break;
                case MsgBoxType.Question:
                case MsgBoxType.Pytanie:
                case MsgBoxType.Ask:
                    icon = MessageBoxIcon.Question; break;
            }
            var ui = GinaCoreService.Instance == null ? null : GinaCoreService.Instance.GetService<IUiService>();
            IWin32Window owner = ui == null ? null : ui.MainForm;
            result = (int)MessageBox.Show(owner, message, title, (MessageBoxButtons)buttons, icon);
        }
    }
}
