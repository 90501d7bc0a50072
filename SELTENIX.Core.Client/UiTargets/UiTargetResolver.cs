using SELTENIX.Core.Client.Interfaces;

namespace SELTENIX.Core.Client.UiTargets
{
    /// <summary>Rodzaj miejsca widoku, które UiTargetResolver zamienia na miejsce w interfejsie.</summary>
    public enum UiTarget
    {
        Modal
    }

    /// <summary>
    /// Zamienia rodzaj miejsca widoku na miejsce w interfejsie dla widoku otwieranego z zakresu.
    /// </summary>
    public partial class UiTargetResolver
    {
        public static readonly UiTargetResolver Instance = new UiTargetResolver();

        /// <summary>Okno modalne: nad oknem głównym (zakres wołający nie zmienia miejsca).</summary>
        public IUiTarget Resolve(UiTarget target, Scope scope)
        {
            switch (target)
            {
                case UiTarget.Modal:
                default:
                    return ModalTarget.Main;
            }
        }
    }
}
