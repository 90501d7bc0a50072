using SELTENIX.Core.Client.GuiPlaces;
using SELTENIX.Core.Client.Interfaces;

namespace SELTENIX.Core.Client.UiTargets
{
    public partial class StackTarget
    {
        /// <summary>Na stosie okna, w którym stoi zakres nadrzędny (widok przykrywa jego widok); bez takiego okna - w osobnym oknie.</summary>
        public static readonly StackTarget RootInWindow = new StackTarget(null);

        /// <summary>Stos, na którym stanie widok <paramref name="scope"/>: <see cref="Place"/>, a bez niego stos okna najbliższego zakresu nadrzędnego; null - brak.</summary>
        public StackPlace PlaceFor(ViewScope scope)
        {
            if (Place != null) return Place;
            for (Scope s = scope.ParentScope; s != null; s = s.ParentScope)
            {
                var view = s as ViewScope;
                if (view != null && view.StackUiPlace is StackPlace) return (StackPlace)view.StackUiPlace;
            }
            return null;
        }
    }
}
