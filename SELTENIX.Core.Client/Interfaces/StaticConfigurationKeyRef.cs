using System;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.Core.Client.Interfaces
{
    /// <summary>
    /// Odwołanie do klucza ustawień aplikacji (usługa <see cref="IConfigurations"/>), czytanego przy
    /// każdym odczycie <see cref="Value"/>; bez usługi albo klucza - wartość domyślna typu.
    /// </summary>
    public partial class StaticConfigurationKeyRef<T>
    {
        private readonly string key;

        public StaticConfigurationKeyRef(string key)
        {
            this.key = key;
        }

        public T Value
        {
            get
            {
                var configurations = GinaCoreService.Instance == null ? null : GinaCoreService.Instance.GetService<IConfigurations>();
                var value = configurations == null ? null : configurations[key];
                return value == null ? default(T) : (T)Convert.ChangeType(value, typeof(T));
            }
        }
    }
}
