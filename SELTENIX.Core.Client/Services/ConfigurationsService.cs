using System;
using System.Collections.Generic;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.Core.Client.Interfaces
{
    /// <summary>Ustawienia z powiadamianiem o zmianie wartości klucza.</summary>
    public partial interface IAsyncCS
    {
        ConfigurationElement GetConfigurationElement(string key);
    }

    /// <summary>Klucz ustawień; ValueChanged dostaje nową wartość w AsyncArgs.Argument.</summary>
    public partial class ConfigurationElement
    {
        public string Key { get; set; }
        public event AsyncHandler ValueChanged;

        internal void RaiseValueChanged(object value)
        {
            if (ValueChanged != null) ValueChanged(this, new AsyncArgs { Argument = value });
        }
    }
}

namespace SELTENIX.Core.Client.Services
{
    using SELTENIX.Core.Client.Interfaces;

    /// <summary>
    /// Ustawienia klienta w pamięci (klucz -> wartość), z powiadomieniem o zmianie; klucze bez
    /// wartości dają wartość domyślną (siatki: wysokość wiersza -1 = dopasowana, czcionka 8 pt).
    /// </summary>
    public partial class ConfigurationsService : IConfigurations, IAsyncCS
    {
        private static readonly Dictionary<string, object> defaults = new Dictionary<string, object>
        {
            { "SELTENIX.Ui.GridRowHeight", -1 },
            { "SELTENIX.Ui.GridRowFontSize", 8 }
        };

        private readonly Dictionary<string, object> values = new Dictionary<string, object>();
        private readonly Dictionary<string, ConfigurationElement> elements = new Dictionary<string, ConfigurationElement>();

        public object this[string key]
        {
            get
            {
                object value;
                lock (values)
                    if (values.TryGetValue(key, out value)) return value;
                return defaults.TryGetValue(key, out value) ? value : null;
            }
            set
            {
                lock (values)
                {
                    if (value == null) values.Remove(key);
                    else values[key] = value;
                }
                ConfigurationElement element;
                if (elements.TryGetValue(key, out element)) element.RaiseValueChanged(value);
            }
        }

        public ConfigurationElement GetConfigurationElement(string key)
        {
            ConfigurationElement element;
            if (!elements.TryGetValue(key, out element))
                elements[key] = element = new ConfigurationElement { Key = key, Owner = this };
            return element;
        }
    }
}
