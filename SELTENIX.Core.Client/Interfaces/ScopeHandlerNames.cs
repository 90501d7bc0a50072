namespace SELTENIX.Core.Client.Interfaces
{
    /// <summary>Nazwy zdarzeń zakresu, do których dodaje się obsługę (Scope.AddHandler).</summary>
    public static class ScopeHandlerNames
    {
        /// <summary>Przed pierwszym odczytem listy (jej filtry ustawione tu są w nim w mocy).</summary>
        public const string BeforeFirstFetch = "BeforeFirstFetch";
    }
}
