namespace SELTENIX.Core.Client.Interfaces
{
    public static partial class ViewScopeEvent
    {
        /// <summary>Widok otwarty: po AfterShow (prezenter skończył pokazywanie).</summary>
        public const string AfterOpen = "AfterOpen";
    }
}
