using SELTENIX.Core.Client.Interfaces;

namespace SELTENIX.Core.Interfaces
{
    public static partial class UiServiceExtenders
    {
        /// <summary>Odblokowuje okno zablokowane przez Freeze (to samo co UnFreeze).</summary>
        public static void Unfreeze(this IUiService ui)
        {
            ui.UnFreeze();
        }
    }
}
