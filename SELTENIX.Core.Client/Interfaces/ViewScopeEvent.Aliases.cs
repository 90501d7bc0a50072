namespace SELTENIX.Core.Client.Interfaces
{
    public static partial class ViewScopeEvent
    {
        /// <summary>Po zamknięciu widoku (zdarzenie końca zakresu).</summary>
        public const string AfterClosed = End;

        /// <summary>Widok pokazany (otwarty, po AfterShow).</summary>
        public const string Shown = AfterOpen;
    }
}
