namespace SELTENIX.Core.Client.Interfaces
{
    /// <summary>
    /// Zdarzenia zakresu pod nazwami modułów; rzutowane na <see cref="ScopeEvent"/> dają to samo zdarzenie.
    /// </summary>
    public enum ScopeEventEnum
    {
        CurrentChanged = ScopeEvent.CurrentChanged,
        /// <summary>Koniec zapisu obiektu zakresu.</summary>
        SaveScopeEnd = ScopeEvent.SaveScopeEnd
    }
}
