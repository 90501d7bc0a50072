using System.Windows.Forms;

namespace SELTENIX.Core.Controls.Controls
{
    public partial class GinaHighlightSyntaxControl
    {
        bool tabsToSpaces;

        /// <summary>
        /// Klawisz Tab wstawia spacje zamiast znaku tabulacji
        /// </summary>
        public bool TabsToSpaces
        {
            get { return tabsToSpaces; }
            set
            {
                if (value == tabsToSpaces)
                    return;
                tabsToSpaces = value;
                foreach (Control c in Controls)
                {
                    var box = c as TextBoxBase;
                    if (box == null)
                        continue;
                    if (value)
                        box.KeyPress += TabToSpaces;
                    else
                        box.KeyPress -= TabToSpaces;
                }
            }
        }

        void TabToSpaces(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != '\t')
                return;
            ((TextBoxBase)sender).SelectedText = new string(' ', 4);
            e.Handled = true;
        }
    }
}
