using System;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.Core.Client.Interfaces
{
    public static partial class LocalizationServiceExtenders
    {
        /// <summary>Tekst wzorca (tłumaczenie klucza <paramref name="pattern"/>) z podstawionymi argumentami.</summary>
        public static string LocalizePattern(this ILocalizationService localization, string purpose, string pattern, params object[] args)
        {
            return string.Format(localization.LocalizeString(purpose, pattern), args);
        }
    }
}
