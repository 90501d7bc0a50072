namespace SELTENIX.Core.Client.Interfaces
{
    public static partial class ViewScopeEvent
    {
        /// <summary>Start widoku: zakres dostał widok, przed jego oknem i prezenterem (Created).</summary>
        public const string Starting = "Starting";

        /// <summary>Zamknięcie zakresu dopisania (nazwa zdarzenia ScopeEvent.INSERT_DoCloseScope).</summary>
        public const string INSERT_DoCloseScope = "INSERT_DoCloseScope";
    }
}
