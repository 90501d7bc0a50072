using SELTENIX.Core.Interfaces;

namespace SELTENIX.Core.Client.Interfaces
{
    public partial class Localization
    {
        /// <summary>Tłumaczenie klucza (cel, klucz) w bieżącym języku albo sam klucz, gdy tłumaczenia brak.</summary>
        public static string LocalizeString(string purpose, string key)
        {
            return Ops.Localizator.LocalizeString(purpose, null, key);
        }

        /// <summary>Tłumaczenie klucza (cel, grupa, klucz) w bieżącym języku albo sam klucz, gdy tłumaczenia brak.</summary>
        public static string LocalizeString(string purpose, string group, string key)
        {
            return Ops.Localizator.LocalizeString(purpose, group, key);
        }
    }
}
