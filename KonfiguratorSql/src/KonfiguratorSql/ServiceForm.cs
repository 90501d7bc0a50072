using System;
using System.Drawing;
using System.Windows.Forms;
using SELTENIX.Tools;

namespace KonfiguratorSql
{
    /// <summary>
    /// Okno operacji na serwisie z linii poleceń (np. "start MSSQL$SELTENIX"): pokazuje przebieg,
    /// zamyka się po powodzeniu, błąd pokazuje użytkownikowi.
    /// </summary>
    internal class ServiceForm : Form
    {
        private readonly Label label = new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter };

        public ServiceForm()
        {
            Text = "Konfigurator SQL";
            ClientSize = new Size(420, 100);
            StartPosition = FormStartPosition.CenterScreen;
            Controls.Add(label);
            Shown += delegate
            {
                try
                {
                    ServiceOperationsController.BeginExecute(label, Finished);
                }
                catch (Exception ex)
                {
                    label.Text = ex.Message;
                    MsgBox.ShowException(ex);
                }
            };
        }

        /// <summary>
        /// Wołane z wątku UI po operacji, a przy błędzie z wątku roboczego.
        /// </summary>
        private void Finished(object sender, AsyncArgs args)
        {
            Sync.SyncNow = delegate
            {
                if (args.Error != null)
                {
                    label.Text = args.Error.Message;
                    MsgBox.ShowException(args.Error);
                }
                else if (args.Success == true)
                    Sync.SyncDelayed2[2000] = Close;
            };
        }
    }
}
