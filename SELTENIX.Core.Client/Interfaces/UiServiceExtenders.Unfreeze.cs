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

        /// <summary>Odblokowuje okno zablokowane przez Freeze(operation) (to samo co UnFreeze(operation)).</summary>
        public static void Unfreeze(this IUiService ui, LocalizationKey operation)
        {
            ui.UnFreeze(operation);
        }
    }
}
