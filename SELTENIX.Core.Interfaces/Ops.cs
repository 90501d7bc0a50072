using System;
using System.Collections.Generic;
using System.Linq;

namespace SELTENIX.Core.Interfaces
{
    /// <summary>Tłumaczenie jednego klucza (cel, grupa, klucz).</summary>
    public partial class LocalizationEntry
    {
        public string Purpose { get; set; }
        public string Group { get; set; }
        public string Key { get; set; }
        public string Value { get; set; }
    }

    /// <summary>
    /// Wspólne operacje i stan aplikacji dostępne dla wszystkich modułów.
    /// </summary>
    public static partial class Ops
    {
        /// <summary>Zarejestrowane typy biznesowe po pełnej nazwie typu.</summary>
        public static readonly ExtendedDictionary<string, Type> BoTypes = new ExtendedDictionary<string, Type>();

        /// <summary>
        /// Tłumaczenia tekstów: przeznaczenie / grupa / klucz -> tekst.
        /// </summary>
        public static partial class Localizator
        {
            private const char Separator = '\u001F';
            private const string EncodedPrefix = "\u001ELK";

            private static readonly Dictionary<string, string> localizations = new Dictionary<string, string>();
            /// <summary>Tłumaczenia własne (użytkownika) - mają pierwszeństwo przed systemowymi.</summary>
            private static readonly Dictionary<string, string> customLocalizations = new Dictionary<string, string>();
            /// <summary>Klucze, o które pytano, a których tłumaczenia brak.</summary>
            private static readonly HashSet<string> missed = new HashSet<string>();

            private static LocalizationEntry MakeEntry(string id, string value)
            {
                var parts = id.Split(Separator);
                return new LocalizationEntry { Purpose = parts[0], Group = parts[1], Key = parts[2], Value = value };
            }

            /// <summary>Tłumaczenia systemowe.</summary>
            public static List<LocalizationEntry> Entries
            {
                get { lock (localizations) return localizations.Select(p => MakeEntry(p.Key, p.Value)).ToList(); }
            }

            /// <summary>Tłumaczenia własne.</summary>
            public static List<LocalizationEntry> CustomEntries
            {
                get { lock (localizations) return customLocalizations.Select(p => MakeEntry(p.Key, p.Value)).ToList(); }
            }

            /// <summary>Klucze bez tłumaczenia, o które pytano.</summary>
            public static List<LocalizationEntry> MissedEntries
            {
                get { lock (localizations) return missed.Select(id => MakeEntry(id, null)).ToList(); }
            }

            /// <summary>Ustawia tłumaczenie własne klucza (null je usuwa).</summary>
            public static void SetCustomValue(string purpose, string group, string key, string value)
            {
                lock (localizations)
                {
                    if (value == null) customLocalizations.Remove(MakeId(purpose, group, key));
                    else customLocalizations[MakeId(purpose, group, key)] = value;
                }
            }

            public static string GetCustomValue(string purpose, string group, string key)
            {
                string value;
                lock (localizations)
                    return customLocalizations.TryGetValue(MakeId(purpose, group, key), out value) ? value : null;
            }

            public static void ClearCustom()
            {
                lock (localizations) customLocalizations.Clear();
            }

            /// <summary>Tłumaczenie systemowe klucza (bez własnego) albo null.</summary>
            public static string GetSystemValue(string purpose, string group, string key)
            {
                string value;
                lock (localizations)
                    return localizations.TryGetValue(MakeId(purpose, group, key), out value) ? value : null;
            }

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
                    else
                    {
                        localizations[MakeId(purpose, group, key)] = value;
                        missed.Remove(MakeId(purpose, group, key));
                    }
                }
            }

            /// <summary>Tłumaczenie klucza albo null, gdy go brak.</summary>
            public static string LocalizeStringOrNull(string purpose, string group, string key)
            {
                string value;
                string id = MakeId(purpose, group, key);
                lock (localizations)
                {
                    if (customLocalizations.TryGetValue(id, out value) || localizations.TryGetValue(id, out value))
                        return value;
                    missed.Add(id);
                    return null;
                }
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
