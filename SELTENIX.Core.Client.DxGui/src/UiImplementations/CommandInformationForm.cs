using System.Drawing;
using System.Windows.Forms;
using SELTENIX.Core.Client.Interfaces;

namespace SELTENIX.Core.Client.DxGui.UiImplementations
{
    /// <summary>Dymek przy kursorze z nazwą polecenia, które wykona gest.</summary>
    public class CommandInformationForm : Form
    {
        private readonly Label label = new Label { AutoSize = true, Padding = new Padding(4) };

        public CommandInformationForm()
        {
            FormBorderStyle = FormBorderStyle.None;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.Manual;
            TopMost = true;
            AutoSize = true;
            AutoSizeMode = AutoSizeMode.GrowAndShrink;
            BackColor = SystemColors.Info;
            Controls.Add(label);
        }

        /// <summary>Pokazuje tekst polecenia (null - pusty dymek).</summary>
        public void SetCommand(CommandObject command)
        {
            label.Text = command == null ? "" : command.Text;
        }

        /// <summary>Pokazuje dymek bez zabierania fokusu.</summary>
        public void Show2()
        {
            Show();
        }

        protected override bool ShowWithoutActivation
        {
            get { return true; }
        }
    }
}
