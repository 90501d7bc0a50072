namespace SELTENIX.Core.Client.Interfaces
{
    /// <summary>Nazwy zdarzeń zakresu, do których dodaje się obsługę (Scope.AddHandler).</summary>
    public static class ScopeHandlerNames
    {
        /// <summary>Przed pierwszym odczytem listy z parametrami (jej prezenter to IParamsUser).</summary>
        public const string BeforeFirstFetch = "BeforeFirstFetch";
    }
}
