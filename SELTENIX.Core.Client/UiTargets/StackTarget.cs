using SELTENIX.Core.Client.GuiPlaces;

namespace SELTENIX.Core.Client.UiTargets
{
    /// <summary>Widok na stosie widoków w miejscu innego widoku (<see cref="StackPlace.Show"/>).</summary>
    public partial class StackTarget : IUiTarget
    {
        public StackTarget(StackPlace place)
        {
            Place = place;
        }

        public StackPlace Place { get; private set; }

        public bool BlocksParent
        {
            get { return false; }
        }
    }
}
