using System.Windows.Forms;
using SELTENIX.Core.Client.Interfaces;

namespace SELTENIX.Core.Client.GuiPlaces
{
    public partial class StackPlace
    {
        public StackPlace(object containerPlace, Control host)
            : this(host)
        {
            ContainerPlace = containerPlace;
        }

        /// <summary>
        /// Stawia widok zakresu na wierzchu stosu (wypełnia kontrolkę miejsca); zamknięcie zakresu
        /// zdejmuje go i odsłania widok poprzedni.
        /// </summary>
        public void Show(ViewScope viewScope)
        {
            var control = (Control)viewScope.View;
            control.Dock = DockStyle.Fill;
            Host.Controls.Add(control);
            control.BringToFront();
            Add(viewScope);
            viewScope.AddHandler("Closed", delegate { Host.Controls.Remove(control); });
        }
    }
}
