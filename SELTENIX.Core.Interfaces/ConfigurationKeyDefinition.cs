using System.Collections.Generic;
using System.Xml;
using SELTENIX.Core.Interfaces.Configuration;
using SELTENIX.Core.Interfaces.Params;

namespace SELTENIX.Core.Interfaces
{
    /// <summary>
    /// Definicja klucza konfiguracji z zasobów "ConfigurationKeys" repozytorium modułów: element
    /// &lt;Key Key="Grupa.Nazwa" ValueType="System.Int32" UserContext="1" DeviceContext="0" DefaultValue="..."/&gt;
    /// (atrybut Operator - typ operatora wartości, domyślnie DefaultParamOperator; element opisuje też ten operator).
    /// </summary>
    public partial class ConfigurationKeyDefinition
    {
        public ConfigurationKeyDefinition(XmlNode node)
        {
            Node = node;
            Key = node.GetAttributeValue("Key");
            ValueType = node.GetAttributeValue("ValueType") ?? "System.String";
            UserContext = IsSet(node.GetAttributeValue("UserContext"));
            DeviceContext = IsSet(node.GetAttributeValue("DeviceContext"));
            DefaultValue = node.GetAttributeValue("DefaultValue");
        }

        static bool IsSet(string flag)
        {
            return flag == "1" || flag == "true";
        }

        public XmlNode Node { get; private set; }

        public string Key { get; private set; }

        /// <summary>Nazwa typu wartości.</summary>
        public string ValueType { get; private set; }

        /// <summary>Wartość osobna dla każdego użytkownika.</summary>
        public bool UserContext { get; private set; }

        /// <summary>Wartość osobna dla każdej maszyny.</summary>
        public bool DeviceContext { get; private set; }

        /// <summary>Wartość domyślna (zserializowana).</summary>
        public string DefaultValue { get; private set; }
    }

    public static partial class Ops
    {
        static IEnumerable<XmlDocument> structureSource;
        static Dictionary<string, ConfigurationKeyDefinition> structure;

        /// <summary>
        /// Definicje kluczy konfiguracji po kluczu, z <see cref="IRepositoryDataSynchronous.ConfigurationKeys"/>
        /// danych repozytorium (<see cref="RepositoryDataSynchronous"/>); czytane na nowo, gdy te dane się zmienią.
        /// </summary>
        public static Dictionary<string, ConfigurationKeyDefinition> ConfigurationsStructure
        {
            get
            {
                var source = RepositoryDataSynchronous == null ? null : RepositoryDataSynchronous.ConfigurationKeys;
                if (structure == null || source != structureSource)
                {
                    var read = new Dictionary<string, ConfigurationKeyDefinition>();
                    if (source != null)
                        foreach (var document in source)
                            if (document != null)
                                foreach (XmlNode node in document.SelectNodes("//Key"))
                                {
                                    var definition = new ConfigurationKeyDefinition(node);
                                    read[definition.Key] = definition;
                                }
                    structure = read;
                    structureSource = source;
                }
                return structure;
            }
        }

        /// <summary>Operator wartości klucza <paramref name="configurationKey"/> (z jego definicji).</summary>
        public static IParamOperator MakeParamOperator(string configurationKey)
        {
            var specification = new FilterSpec(ConfigurationsStructure[configurationKey].Node);
            var op = (IParamOperator)System.Activator.CreateInstance(specification.OperatorType);
            Helpers.InitFromSpecification(op, specification);
            return op;
        }
    }

    public static partial class Extenders
    {
        /// <summary>Czy klucz jest zdefiniowany w strukturze konfiguracji (<see cref="Ops.ConfigurationsStructure"/>).</summary>
        public static bool HasKey(this IConfigurations configurations, string configurationKey)
        {
            return Ops.ConfigurationsStructure.ContainsKey(configurationKey);
        }
    }
}

namespace SELTENIX.Core.Interfaces
{
    /// <summary>Klucz konfiguracji jako element (zwracany przez implementacje IConfigurations).</summary>
    public partial interface IConfigurationElement
    {
    }
}
