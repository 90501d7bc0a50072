using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Interfaces.Params;

namespace SELTENIX.Core.Client.Interfaces
{
    public partial class ConfigurationElement
    {
        /// <summary>Usługa ustawień, która wydała element (ustawia ją ConfigurationsService).</summary>
        internal IConfigurations Owner { get; set; }

        /// <summary>Ostatnia wartość ustawiona w postaci zserializowanej ("Id:Nazwa" wyboru z listy).</summary>
        public string SerializedValue { get; private set; }

        /// <summary>Guid wybranego rekordu podany z wartością zserializowaną.</summary>
        public string ValueGuid { get; private set; }

        /// <summary>
        /// Ustawia wartość klucza z postaci zserializowanej wyboru z listy, "Id:Nazwa" (np. "5:Główna"): wartością
        /// klucza jest Id (w typie z definicji klucza, bez definicji liczba, gdy nią jest), nazwa jest tekstem
        /// wyświetlanym; guid to Guid wybranego rekordu. forUser: false - wartość wspólna, true - wartość
        /// bieżącego użytkownika; ustawienia w pamięci trzymają jedną wartość klucza, więc obie trafiają do niej.
        /// </summary>
        public void SetSerializedValue(string serializedValue, string guid, bool forUser)
        {
            SerializedValue = serializedValue;
            ValueGuid = guid;
            object value = null;
            if (serializedValue != null)
            {
                var p = serializedValue.IndexOf(':');
                var id = p < 0 ? serializedValue : serializedValue.Substring(0, p);
                ConfigurationKeyDefinition definition;
                System.Type type;
                long number;
                if (Ops.ConfigurationsStructure.TryGetValue(Key, out definition) && (type = System.Type.GetType(definition.ValueType)) != null)
                    value = DefaultServicers.GetSerializator(type).Deserialize(id);
                else if (long.TryParse(id, System.Globalization.NumberStyles.Integer, System.Globalization.CultureInfo.InvariantCulture, out number))
                    value = number;
                else
                    value = id;
            }
            Owner[Key] = value;
        }
    }
}
