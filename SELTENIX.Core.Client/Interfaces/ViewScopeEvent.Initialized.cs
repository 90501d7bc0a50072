namespace SELTENIX.Core.Client.Interfaces
{
    public static partial class ViewScopeEvent
    {
        /// <summary>Po zakończeniu inicjalizacji widoku (umieszczony, dane wczytane): zdarzenie AfterShow.</summary>
        public const string ViewInitializeCompleted = AfterShow;
    }
}
