using System;
using System.Drawing;
using System.Windows.Forms;
using SELTENIX.Core.Client.Services;

namespace SELTENIX.Core.Client.Interfaces
{
    /// <summary>
    /// Okno ostrzeżenia z nagłówkiem, tekstem i do czterech przycisków; każdy przycisk wykonuje swoją akcję.
    /// </summary>
    public static partial class HZAlert
    {
        /// <summary>
        /// Pokazuje modalnie okno ostrzeżenia nad oknem głównym. Przycisk jest pokazany, gdy ma etykietę (niepustą);
        /// naciśnięty zamyka okno i wykonuje swoją akcję (brak akcji: tylko zamyka). Okno nie ma przycisku zamknięcia,
        /// więc kończy się zawsze jednym z przycisków.
        /// </summary>
        /// <param name="naglowek">Nagłówek nad tekstem.</param>
        /// <param name="tekst">Tekst ostrzeżenia.</param>
        /// <param name="akcja1">Akcja pierwszego przycisku.</param>
        /// <param name="akcja2">Akcja drugiego przycisku.</param>
        /// <param name="akcja3">Akcja trzeciego przycisku.</param>
        /// <param name="akcja4">Akcja czwartego przycisku.</param>
        /// <param name="parametr7">Nie używany: jedyne wywołanie podaje false i nic nie mówi, czym jest.</param>
        /// <param name="tytul">Tytuł okna.</param>
        /// <param name="etykieta1">Etykieta pierwszego przycisku.</param>
        /// <param name="etykieta2">Etykieta drugiego przycisku.</param>
        /// <param name="etykieta3">Etykieta trzeciego przycisku.</param>
        /// <param name="etykieta4">Etykieta czwartego przycisku.</param>
        /// <param name="parametr13">Nie używany: jedyne wywołanie podaje null i nic nie mówi, czym jest.</param>
        /// <param name="parametr14">Nie używany: jedyne wywołanie podaje false i nic nie mówi, czym jest.</param>
        public static void ShowDialog(string naglowek, string tekst, Action akcja1, Action akcja2, Action akcja3, Action akcja4, bool parametr7, string tytul, string etykieta1, string etykieta2, string etykieta3, string etykieta4, object parametr13, bool parametr14)
        {
            Action wybrana = null;
            using (Form okno = new Form { Text = tytul, FormBorderStyle = FormBorderStyle.FixedDialog, ControlBox = false, StartPosition = FormStartPosition.CenterParent, ClientSize = new Size(420, 260), ShowInTaskbar = false })
            {
                FlowLayoutPanel przyciski = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, Height = 40, Padding = new Padding(6) };
                string[] etykiety = { etykieta4, etykieta3, etykieta2, etykieta1 };
                Action[] akcje = { akcja4, akcja3, akcja2, akcja1 };
                for (int i = 0; i < etykiety.Length; i++)
                {
                    if (string.IsNullOrEmpty(etykiety[i])) continue;
                    Action akcja = akcje[i];
                    Button przycisk = new Button { Text = etykiety[i], AutoSize = true };
                    przycisk.Click += (o, e) => { wybrana = akcja; okno.DialogResult = DialogResult.OK; };
                    przyciski.Controls.Add(przycisk);
                }
                okno.Controls.Add(new TextBox { Text = tekst, Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Vertical, Dock = DockStyle.Fill });
                okno.Controls.Add(new Label { Text = naglowek, Dock = DockStyle.Top, Height = 28, TextAlign = ContentAlignment.MiddleLeft, Font = new Font(Control.DefaultFont, FontStyle.Bold) });
                okno.Controls.Add(przyciski);

                IUiService ui = GinaCoreService.Instance == null ? null : GinaCoreService.Instance.GetService<IUiService>();
                okno.ShowDialog(ui == null ? null : ui.MainForm);
            }
            if (wybrana != null)
                wybrana();
        }
    }
}
