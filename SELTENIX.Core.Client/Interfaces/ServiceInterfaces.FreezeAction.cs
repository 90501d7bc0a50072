using System;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.Core.Client.Interfaces
{
    public static partial class UiServiceExtensions
    {
        /// <summary>Blokuje okno główne na czas operacji i wykonuje ją; zdjęcie blokady (UnFreeze) należy do operacji.</summary>
        public static void Freeze(this IUiService ui, LocalizationKey operation, Action action)
        {
            ui.Freeze(operation);
            action();
        }
    }
}
