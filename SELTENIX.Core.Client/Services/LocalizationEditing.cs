using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Xml;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.Core.Client.Services
{
    /// <summary>Edycja tłumaczeń systemowych i własnych (warstwa własna ma pierwszeństwo).</summary>
    public partial class LocalizationService
    {
        private const string SpreadsheetNs = "urn:schemas-microsoft-com:office:spreadsheet";

        public string LangSymbol
        {
            get
            {
                var name = CultureInfo.CurrentUICulture.TwoLetterISOLanguageName;
                return char.ToUpperInvariant(name[0]) + name.Substring(1);
            }
        }

        public List<IEditableLocalizationKey> GetEditableLocalizationKeys()
        {
            return Ops.Localizator.Entries.Select(e => (IEditableLocalizationKey)new EditableLocalizationKey(e)).ToList();
        }

        public List<IEditableLocalizationKey> GetEditableMissedLocalizationKeys()
        {
            return Ops.Localizator.MissedEntries.Select(e => (IEditableLocalizationKey)new EditableLocalizationKey(e)).ToList();
        }

        public List<IEditableCustomLocalizationKey> GetEditableCustomLocalizationKeys()
        {
            var entries = Ops.Localizator.Entries;
            foreach (var custom in Ops.Localizator.CustomEntries)
                if (!entries.Any(e => e.Purpose == custom.Purpose && e.Group == custom.Group && e.Key == custom.Key))
                    entries.Add(custom);
            return entries.Select(e => (IEditableCustomLocalizationKey)new EditableCustomLocalizationKey(e)).ToList();
        }

        public XmlDocument GetCustomLocalizationXml()
        {
            return MakeXml(Ops.Localizator.CustomEntries);
        }

        public XmlDocument GetSystemLocalizationsAsCustomLocalizationsXml()
        {
            return MakeXml(Ops.Localizator.Entries);
        }

        /// <summary>Dokument: &lt;Localization Symbol&gt;&lt;Purpose Name&gt;&lt;Translation Key="Grupa\Klucz" Value/&gt;.</summary>
        private XmlDocument MakeXml(IEnumerable<LocalizationEntry> entries)
        {
            var root = XmlHelper.MakeXml("Localization");
            XmlHelper.SetAttributeValue(root, "Symbol", LangSymbol);
            foreach (var purpose in entries.GroupBy(e => e.Purpose))
            {
                var purposeNode = XmlHelper.CreateChildNodeWithName(root, "Purpose");
                XmlHelper.SetAttributeValue(purposeNode, "Name", purpose.Key);
                foreach (var e in purpose)
                {
                    var translation = XmlHelper.CreateChildNodeWithName(purposeNode, "Translation");
                    XmlHelper.SetAttributeValue(translation, "Key", string.IsNullOrEmpty(e.Group) ? e.Key : e.Group + "\\" + e.Key);
                    XmlHelper.SetAttributeValue(translation, "Value", e.Value);
                }
            }
            return root.OwnerDocument;
        }

        public void ImportCusomLicalizationXml(XmlDocument doc, ImportTypeEnum importType, string format)
        {
            if (importType == ImportTypeEnum.ReplaceAll)
                Ops.Localizator.ClearCustom();
            if (doc == null) return;
            var entries = format == "ArkuszKalkulacyjnyXml" ? ReadSpreadsheetPairs(doc) : ReadEntries(doc);
            foreach (var e in entries)
            {
                if (importType == ImportTypeEnum.Merge && Ops.Localizator.GetCustomValue(e.Purpose, e.Group, e.Key) != null)
                    continue;
                Ops.Localizator.SetCustomValue(e.Purpose, e.Group, e.Key, e.Value);
            }
        }

        private static IEnumerable<LocalizationEntry> ReadEntries(XmlDocument doc)
        {
            foreach (XmlElement purpose in doc.DocumentElement.ChildNodes.OfType<XmlElement>())
                foreach (XmlElement translation in purpose.ChildNodes.OfType<XmlElement>())
                {
                    var key = XmlHelper.GetAttributeValue(translation, "Key");
                    var slash = key.IndexOf('\\');
                    yield return new LocalizationEntry
                    {
                        Purpose = XmlHelper.GetAttributeValue(purpose, "Name"),
                        Group = slash == -1 ? "" : key.Substring(0, slash),
                        Key = slash == -1 ? key : key.Substring(slash + 1),
                        Value = XmlHelper.GetAttributeValue(translation, "Value")
                    };
                }
        }

        /// <summary>
        /// Pary (tekst polski, tłumaczenie) z wierszy arkusza: każdy klucz systemowy, którego
        /// tłumaczenie jest tym tekstem polskim, dostaje tłumaczenie z pary.
        /// </summary>
        private static IEnumerable<LocalizationEntry> ReadSpreadsheetPairs(XmlDocument doc)
        {
            var ns = new XmlNamespaceManager(doc.NameTable);
            ns.AddNamespace("ss", SpreadsheetNs);
            var pairs = new Dictionary<string, string>();
            foreach (XmlNode row in doc.SelectNodes("//ss:Row", ns))
            {
                var cells = row.SelectNodes("ss:Cell/ss:Data", ns);
                if (cells.Count >= 2 && cells[0].InnerText.Length > 0)
                    pairs[cells[0].InnerText] = cells[1].InnerText;
            }
            return Ops.Localizator.Entries
                .Where(e => e.Value != null && pairs.ContainsKey(e.Value))
                .Select(e => new LocalizationEntry { Purpose = e.Purpose, Group = e.Group, Key = e.Key, Value = pairs[e.Value] })
                .ToList();
        }

        public void WriteCustomLocalizationsToSystemLocalizations()
        {
            foreach (var e in Ops.Localizator.CustomEntries)
                Ops.Localizator.SetLocalizationValue(e.Purpose, e.Group, e.Key, e.Value);
        }

        private partial class EditableLocalizationKey : IEditableLocalizationKey
        {
            public EditableLocalizationKey(LocalizationEntry entry)
            {
                Purpose = entry.Purpose;
                Group = entry.Group;
                Key = entry.Key;
            }

            [Bind(ReadOnly = true)]
            public string Purpose { get; private set; }
            [Bind(ReadOnly = true)]
            public string Group { get; private set; }
            [Bind(ReadOnly = true)]
            public string Key { get; private set; }

            [Bind]
            public string Localized
            {
                get { return Ops.Localizator.GetSystemValue(Purpose, Group, Key); }
                set { Ops.Localizator.SetLocalizationValue(Purpose, Group, Key, value); }
            }
        }

        private partial class EditableCustomLocalizationKey : IEditableCustomLocalizationKey
        {
            public EditableCustomLocalizationKey(LocalizationEntry entry)
            {
                Purpose = entry.Purpose;
                Group = entry.Group;
                Key = entry.Key;
            }

            [Bind(ReadOnly = true)]
            public string Purpose { get; private set; }
            [Bind(ReadOnly = true)]
            public string Group { get; private set; }
            [Bind(ReadOnly = true)]
            public string Key { get; private set; }

            [Bind(ReadOnly = true)]
            public string Localized
            {
                get { return Ops.Localizator.GetSystemValue(Purpose, Group, Key); }
            }

            [Bind]
            public string LocalizedCustom
            {
                get { return Ops.Localizator.GetCustomValue(Purpose, Group, Key); }
                set
                {
                    Ops.Localizator.SetCustomValue(Purpose, Group, Key, string.IsNullOrEmpty(value) ? null : value);
                    if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs("LocalizedCustom"));
                }
            }

            public event PropertyChangedEventHandler PropertyChanged;
        }
    }
}
