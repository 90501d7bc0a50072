using System;
using System.Collections.Generic;

namespace SELTENIX.Core.Interfaces
{
    /// <summary>
    /// Element lokalizacyjny: tekst rozpoznawany po przeznaczeniu, grupie i nazwie klucza.
    /// </summary>
    public partial interface ILocalizationElement
    {
        string Purpose { get; }
        string Group { get; }
        string LocalizationKeyName { get; }
        bool IsValid();
    }

    /// <summary>
    /// Element z domyślnym tekstem polskim.
    /// </summary>
    public partial interface IDefaultPL
    {
        string PL { get; }
    }

    /// <summary>
    /// Dostawca elementów lokalizacyjnych spoza pól statycznych (np. z tabel).
    /// </summary>
    public partial interface ILocalizationElementsProvider
    {
        IEnumerable<ILocalizationElement> LocalizationElements { get; }
    }

    /// <summary>
    /// Klucz lokalizacyjny modułu. Tekst szukany jest w tłumaczeniach (<see cref="Ops.Localizator"/>),
    /// a gdy go brak - używany jest tekst <see cref="PL"/>.
    /// </summary>
    public partial class LocalizationKey : ILocalizationElement, IDefaultPL
    {
        public LocalizationKey(string moduleName)
        {
            Module = moduleName;
        }

        /// <summary>Nazwa modułu, do którego należy klucz.</summary>
        public string Module { get; set; }

        /// <summary>Przeznaczenie klucza jako tekst (nazwa wartości <see cref="LocalizationPurposeEnum"/>).</summary>
        public string Purpose { get; set; }

        /// <summary>Przeznaczenie klucza.</summary>
        public LocalizationPurposeEnum PurposeEnum
        {
            get
            {
                LocalizationPurposeEnum value;
                return Enum.TryParse(Purpose, out value) ? value : LocalizationPurposeEnum.NotSet;
            }
            set { Purpose = value.ToString(); }
        }

        public string Group { get; set; }

        public string Key { get; set; }

        /// <summary>Tekst domyślny (polski).</summary>
        public string PL { get; set; }

        public string LocalizationKeyName { get { return Key; } }

        /// <summary>
        /// Klucz jest poprawny, gdy ma przeznaczenie i nazwę.
        /// </summary>
        public bool IsValid()
        {
            return !string.IsNullOrEmpty(Purpose) && !string.IsNullOrEmpty(Key);
        }

        /// <summary>
        /// Zlokalizowany tekst; argumenty wstawiane są w miejsca {0}, {1}...
        /// </summary>
        public string Localize(params object[] args)
        {
            string text = Ops.Localizator.LocalizeStringOrNull(Purpose, Group, Key) ?? PL ?? Key;
            return args != null && args.Length > 0 ? string.Format(text, args) : text;
        }

        /// <summary>
        /// Lokalizuje wartość właściwości Text kontrolki wpasowanej jako ctrl. na podstawie wartośći klucza lokalizacyjnego
        /// </summary>
        /// <param name="ctrl">Kontrolka, dla której zostanie zlokalizwana wartośc właściwości Text</param>
        public void SetToControl(System.Windows.Forms.Control ctrl)
        {
            ctrl.Text = Localize();
        }

        /// <summary>
        /// Postać zakodowana klucza, przekazywana w komunikatach i lokalizowana u odbiorcy.
        /// </summary>
        public string Encode()
        {
            return Ops.Localizator.Encode(Purpose, Group, Key, PL);
        }

        /// <summary>
        /// Tłumaczenie klucza, a gdy go brak - jego postać zakodowana.
        /// </summary>
        public static string LocalizeOrEncode(string moduleName, string purpose, string group, string key)
        {
            return Ops.Localizator.LocalizeStringOrNull(purpose, group, key)
                ?? new LocalizationKey(moduleName) { Purpose = purpose, Group = group, Key = key }.Encode();
        }

        public override string ToString()
        {
            return string.Format("{0}/{1}/{2}", Purpose, Group, Key);
        }
    }

    /// <summary>
    /// Wzorzec lokalizacyjny: nazwa klucza i tekst zawierają miejsca {0}, {1}... na argumenty.
    /// </summary>
    public partial class LocalizationPattern : ILocalizationElement, IDefaultPL
    {
        public LocalizationPattern(string moduleName)
        {
            Module = moduleName;
        }

        public string Module { get; set; }

        public string Purpose { get; set; }

        public LocalizationPurposeEnum PurposeEnum
        {
            get
            {
                LocalizationPurposeEnum value;
                return Enum.TryParse(Purpose, out value) ? value : LocalizationPurposeEnum.NotSet;
            }
            set { Purpose = value.ToString(); }
        }

        public string Group { get; set; }

        public string Pattern { get; set; }

        public string PL { get; set; }

        public string LocalizationKeyName { get { return Pattern; } }

        public bool IsValid()
        {
            return !string.IsNullOrEmpty(Purpose) && !string.IsNullOrEmpty(Pattern);
        }

        /// <summary>
        /// Tekst wzorca z wstawionymi argumentami: tłumaczenie wzorca lub <see cref="PL"/>.
        /// </summary>
        public string Localize(params object[] args)
        {
            string text = Ops.Localizator.LocalizeStringOrNull(Purpose, Group, Pattern) ?? PL ?? Pattern;
            return string.Format(text, args ?? new object[0]);
        }

        public override string ToString()
        {
            return string.Format("{0}/{1}/{2}", Purpose, Group, Pattern);
        }
    }

    /// <summary>
    /// Wzorzec lokalizacyjny z jednym argumentem.
    /// </summary>
    public partial class LocalizationPattern1 : LocalizationPattern
    {
        public LocalizationPattern1(string moduleName) : base(moduleName)
        {
        }

        public string Localize(object arg)
        {
            return base.Localize(arg);
        }
    }

    /// <summary>
    /// Wzorzec lokalizacyjny z dwoma argumentami.
    /// </summary>
    public partial class LocalizationPattern2 : LocalizationPattern
    {
        public LocalizationPattern2(string moduleName) : base(moduleName)
        {
        }

        public string Localize(object arg1, object arg2)
        {
            return base.Localize(arg1, arg2);
        }
    }

    /// <summary>
    /// Wyjątek niosący klucz lokalizacyjny; treścią jest zlokalizowany tekst klucza.
    /// </summary>
    public partial class LocalizationKeyException : Exception
    {
        public LocalizationKeyException(LocalizationKey key) : base(key.Localize())
        {
            LocalizationKey = key;
        }

        public LocalizationKey LocalizationKey { get; private set; }
    }

    /// <summary>
    /// Klucze wspólne dla obiektów biznesowych.
    /// </summary>
    public static partial class LocalizationKeys
    {
        public static LocalizationKey lkElementNotFound = new LocalizationKey("SELTENIX.Core")
        {
            PurposeEnum = LocalizationPurposeEnum.Message,
            Key = "ElementNotFound",
            PL = "Nie znaleziono elementu"
        };

        public static LocalizationKey lkNazwaPlikuJestWymagana = new LocalizationKey("SELTENIX.Core")
        {
            PurposeEnum = LocalizationPurposeEnum.ValidationRule,
            Key = "NazwaPlikuJestWymagana",
            PL = "Nazwa pliku jest wymagana"
        };
    }
}
