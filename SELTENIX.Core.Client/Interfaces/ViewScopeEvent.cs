namespace SELTENIX.Core.Client.Interfaces
{
    /// <summary>Zdarzenia zakresu widoku: nazwy, pod którymi zakres je wywołuje (Scope.AddHandler).</summary>
    public static partial class ViewScopeEvent
    {
        /// <summary>Koniec zakresu (zamknięcie widoku).</summary>
        public const string End = "Closed";
    }
}
