namespace SELTENIX.Core.Client.Interfaces
{
    public static partial class UiServiceExtensions
    {
        /// <summary>Odmraża interfejs (jak <see cref="IUiService.UnFreeze()"/>).</summary>
        public static void Unfreeze(this IUiService ui)
        {
            ui.UnFreeze();
        }
    }
}
