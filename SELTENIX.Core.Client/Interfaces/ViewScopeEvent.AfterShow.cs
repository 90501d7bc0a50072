namespace SELTENIX.Core.Client.Interfaces
{
    public static partial class ViewScopeEvent
    {
        /// <summary>Po AfterShow prezentera (widok umieszczony).</summary>
        public const string AfterShow = "AfterShow";
    }
}
