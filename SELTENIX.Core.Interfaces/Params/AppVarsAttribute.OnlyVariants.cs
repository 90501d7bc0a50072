using System;

namespace SELTENIX.Core.Interfaces
{
    public partial class AppVarsAttribute
    {
        /// <summary>
        /// Jak <see cref="CheckFits(string)"/>; przy <paramref name="onlyVariants"/> bez sprawdzania programu
        /// ("app:"): polecenie serwera, którego program nie jest programem klienta, sprawdza tylko warianty.
        /// </summary>
        public static bool CheckFits(string settings, bool onlyVariants)
        {
            if (!onlyVariants || string.IsNullOrEmpty(settings)) return CheckFits(settings);
            int vars = settings.IndexOf("vars:", StringComparison.Ordinal);
            return vars < 0 || CheckFits(settings.Substring(vars));
        }
    }
}
