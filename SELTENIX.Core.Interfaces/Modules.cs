using System;
using System.IO;
using System.Reflection;
using System.Xml.Serialization;

namespace SELTENIX.Core.Interfaces
{
    /// <summary>Moduł biznesowy wczytany przez klienta (jego zestaw).</summary>
    public partial class BusinessModule
    {
        public string Name { get; set; }
        public Assembly Assembly { get; set; }

        public Version Version
        {
            get { return Assembly.GetName().Version; }
        }

        public override string ToString()
        {
            return Name;
        }
    }

    /// <summary>Konfiguracja modułu: czy ma część bazodanową (Database\&lt;Moduł&gt;.zip albo DevSettings DatabasePath).</summary>
    public partial class BusinessModuleConfiguration
    {
        public string ModuleName { get; set; }
        public bool Database { get; set; }
    }

    /// <summary>Oznacza wyliczenie odpowiadające tabeli słownikowej bazy.</summary>
    [AttributeUsage(AttributeTargets.Enum)]
    public partial class BusinessEnumAttribute : Attribute
    {
        public string DbTableName { get; set; }
    }

    /// <summary>Adres firmy.</summary>
    public partial class Adres
    {
        public string UlicaLokal { get; set; }
        public string KodPocztowy { get; set; }
        public string Miejscowosc { get; set; }
        public string KodKraju { get; set; }
    }

    /// <summary>Dane firmy użytkownika (odczytane przez moduł magazynowy).</summary>
    public partial class DaneFirmy
    {
        public string Nazwa { get; set; }
        public string NazwaKrotka { get; set; }
        public string NIP { get; set; }
        public string NumerKonta { get; set; }
        public Adres AdresFirmy { get; set; }

        public string GetXmlString()
        {
            var writer = new StringWriter();
            new XmlSerializer(typeof(DaneFirmy)).Serialize(writer, this);
            return writer.ToString();
        }
    }

    public static partial class Ops
    {
        /// <summary>Wczytane moduły biznesowe według nazwy (wypełnia je program ładujący moduły).</summary>
        public static readonly ExtendedDictionary<string, BusinessModule> BusinessModules = new ExtendedDictionary<string, BusinessModule>();

        /// <summary>Dane firmy; dopóki ich brak, tworzy je daneFirmyCreator (gdy moduł go ustawił).</summary>
        public static DaneFirmy DaneFirmy
        {
            get { if (daneFirmy == null && daneFirmyCreator != null) daneFirmy = daneFirmyCreator(); return daneFirmy; }
            set { daneFirmy = value; }
        }
        private static DaneFirmy daneFirmy;

        /// <summary>Konfiguracje wczytanych modułów.</summary>
        public static BusinessModuleConfiguration[] BusinessModulesConfigurations
        {
            get
            {
                var result = new System.Collections.Generic.List<BusinessModuleConfiguration>();
                foreach (var module in BusinessModules.Values)
                {
                    var zip = Path.Combine(Path.GetDirectoryName(module.Assembly.Location), "Database", module.Name + ".zip");
                    result.Add(new BusinessModuleConfiguration
                    {
                        ModuleName = module.Name,
                        Database = File.Exists(zip) || DevSettings.GetKeyValue(module.Name, "DatabasePath") != null
                    });
                }
                return result.ToArray();
            }
        }

        /// <summary>Katalog plików tymczasowych aplikacji (tworzony, gdy go brak).</summary>
        public static string GetTempPath()
        {
            var path = Path.Combine(Path.GetTempPath(), "SELTENIX");
            Directory.CreateDirectory(path);
            return path;
        }
    }

    public static partial class Extenders
    {
        /// <summary>Sesja jako XML (identyfikator, użytkownik, stanowisko).</summary>
        public static string GetXmlString(this ISession session)
        {
            var doc = new System.Xml.XmlDocument();
            var root = doc.AppendChild(doc.CreateElement("Session"));
            XmlHelper.SetAttributeValue(root, "SessionId", session.SessionId.ToString());
            XmlHelper.SetAttributeValue(root, "UserId", session.UserId);
            XmlHelper.SetAttributeValue(root, "DeviceName", session.DeviceName);
            XmlHelper.SetAttributeValue(root, "IsService", session.IsService.ToString());
            return doc.OuterXml;
        }

        /// <summary>Sprawdza, czy obiekt przechodzi serializację (i odtworzenie) portalu danych; błąd rzuca.</summary>
        public static void TrySerialization(this object value)
        {
            Csla.Serialization.Mobile.MobileFormatter.Deserialize(Csla.Serialization.Mobile.MobileFormatter.Serialize(value));
        }
    }
}
