using System.Windows.Forms;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Controls;

namespace SELTENIX.ERP.Mag.Controls
{
    public partial class MagGridControl
    {
        /// <summary>Menu podręczne siatki z poleceń zakresu (<see cref="ContextMenuMaker.MakeMenu"/>).</summary>
        public ContextMenuStrip MakeMenu(Scope scope, params CommandsSpec[] commandsSpecs)
        {
            return ContextMenuMaker.MakeMenu(this, scope, commandsSpecs);
        }
    }
}
