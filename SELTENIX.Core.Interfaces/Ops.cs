using System;
using System.Collections.Generic;

namespace SELTENIX.Core.Interfaces
{
    /// <summary>
    /// Wspólne operacje i stan aplikacji dostępne dla wszystkich modułów.
    /// </summary>
    public static partial class Ops
    {
        /// <summary>
        /// Tłumaczenia tekstów: przeznaczenie / grupa / klucz -> tekst.
        /// </summary>
        public static class Localizator
        {
            private const char Separator = '\u001F';
            private const string EncodedPrefix = "\u001ELK";

            private static readonly Dictionary<string, string> localizations = new Dictionary<string, string>();

            private static string MakeId(string purpose, string group, string key)
            {
                return (purpose ?? "") + Separator + (group ?? "") + Separator + (key ?? "");
            }

            /// <summary>Ustawia tłumaczenie klucza.</summary>
            public static void SetLocalizationValue(string purpose, string group, string key, string value)
            {
                lock (localizations)
                {
                    if (value == null) localizations.Remove(MakeId(purpose, group, key));
                    else localizations[MakeId(purpose, group, key)] = value;
                }
            }

            /// <summary>Tłumaczenie klucza albo null, gdy go brak.</summary>
            public static string LocalizeStringOrNull(string purpose, string group, string key)
            {
                string value;
                lock (localizations)
                    return localizations.TryGetValue(MakeId(purpose, group, key), out value) ? value : null;
            }

            /// <summary>Tłumaczenie klucza albo sam klucz, gdy tłumaczenia brak.</summary>
            public static string LocalizeString(string purpose, string group, string key)
            {
                return LocalizeStringOrNull(purpose, group, key) ?? key;
            }

            public static bool HasLocalization(ILocalizationElement element)
            {
                return LocalizeStringOrNull(element.Purpose, element.Group, element.LocalizationKeyName) != null;
            }

            /// <summary>Postać zakodowana klucza (z tekstem domyślnym).</summary>
            public static string Encode(string purpose, string group, string key, string defaultText)
            {
                return EncodedPrefix + Separator + purpose + Separator + group + Separator + key + Separator + defaultText;
            }

            public static bool IsEncoded(string text)
            {
                return text != null && text.StartsWith(EncodedPrefix + Separator);
            }

            /// <summary>
            /// Lokalizuje tekst zakodowany przez <see cref="Encode"/>; zwykły tekst wraca bez zmian.
            /// </summary>
            public static string LocalizeEncoded(string text)
            {
                if (!IsEncoded(text)) return text;
                string[] parts = text.Split(Separator);
                string defaultText = parts.Length > 4 && parts[4].Length > 0 ? parts[4] : parts[3];
                return LocalizeStringOrNull(parts[1], parts[2], parts[3]) ?? defaultText;
            }
        }
    }
}
