// Stand-in for the terminal vendor's server window (ServerWiFi.WiFiServer); the Wi-Fi terminal
// server itself is not here, so the window only says so.
using System.Windows.Forms;

namespace ServerWiFi
{
    public class WiFiServer : Form
    {
        /// <param name="formForGM">the caller's API_ServerTerm.FormForGM</param>
        public WiFiServer(object formForGM)
        {
            Text = "Serwer terminali";
            Controls.Add(new Label { Dock = DockStyle.Fill, Text = "Serwer terminali WiFi nie jest zainstalowany." });
        }
    }
}
