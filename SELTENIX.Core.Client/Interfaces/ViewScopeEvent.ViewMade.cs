namespace SELTENIX.Core.Client.Interfaces
{
    public static partial class ViewScopeEvent
    {
        /// <summary>Widok umieszczony (jego okno jest już dostępne), przed AfterShow.</summary>
        public const string ViewMade = "ViewMade";
    }
}
