using SELTENIX.Core.Client.GuiPlaces;
using SELTENIX.Core.Client.Interfaces;

namespace SELTENIX.Core.Client.UiTargets
{
    public partial class StackTarget
    {
        /// <summary>Na stosie <paramref name="place"/> (miejsce widoku, które jest stosem: <see cref="StackPlace"/>).</summary>
        public StackTarget(IUiPlace place)
            : this((StackPlace)place)
        {
        }
    }
}
