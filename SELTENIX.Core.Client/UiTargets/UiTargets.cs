namespace SELTENIX.Core.Client.UiTargets
{
    /// <summary>Miejsce widoku otwieranego jako okno modalne względem okna głównego.</summary>
    public enum ModalTarget
    {
        Main,
        Fixed,
        FixedWithClose
    }

    /// <summary>Miejsce widoku obok widoku nadrzędnego.</summary>
    public enum EqualsTarget
    {
        Main,
        InsideParentBelow,
        InsideParentOnRight
    }

    /// <summary>Miejsca widoku wspólne dla wszystkich interfejsów.</summary>
    public enum StandardUiTargets
    {
        ModalWindow
    }

    /// <summary>Miejsce widoku w interfejsie.</summary>
    public partial interface IUiTarget
    {
    }
}
