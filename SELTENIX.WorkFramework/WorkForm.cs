using System.Drawing;
using System.Windows.Forms;

namespace SELTENIX.WorkFramework
{
    /// <summary>
    /// Główne okno kreatora: nagłówek z opisem ekranu (<see cref="upperPanel"/>, <see cref="infoLabel"/>),
    /// margines z prawej i panel, w którym <see cref="WorkEnvironment"/> pokazuje bieżący ekran.
    /// </summary>
    public class WorkForm : Form
    {
        /// <summary>Pędzel tła nagłówka wszystkich okien kreatora.</summary>
        public static Brush BackBrush = Brushes.White;

        public Panel mainPanel;
        public Panel upperPanel;
        public Panel rightMarginPanel;
        public Label infoLabel;

        public WorkForm()
        {
            mainPanel = new Panel { Dock = DockStyle.Fill, Visible = false };
            rightMarginPanel = new Panel { Dock = DockStyle.Right, Width = 10 };
            upperPanel = new Panel { Dock = DockStyle.Top, Height = 150 };
            infoLabel = new Label { Dock = DockStyle.Bottom, Height = 30, Padding = new Padding(10, 0, 0, 0), BackColor = Color.Transparent };
            upperPanel.Controls.Add(infoLabel);
            upperPanel.Paint += (o, e) => e.Graphics.FillRectangle(BackBrush, upperPanel.ClientRectangle);

            ClientSize = new Size(784, 542 + 150);
            StartPosition = FormStartPosition.CenterScreen;
            Controls.Add(mainPanel);
            Controls.Add(rightMarginPanel);
            Controls.Add(upperPanel);
        }
    }
}
