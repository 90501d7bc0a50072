using System;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.Core.Client.Interfaces
{
    public partial class ConfigurationElement : IConfigurationElement
    {
    }

    /// <summary>
    /// Elementy kluczy i zapis ustawień wprost na IConfigurations: usługa ustawień klienta jest
    /// zarazem IAsyncCS (ConfigurationsService, moduł konfiguracji).
    /// </summary>
    public static partial class ConfigurationsExtenders
    {
        public static ConfigurationElement GetConfigurationElement(this IConfigurations configurations, string key)
        {
            return AsAsyncCS(configurations).GetConfigurationElement(key);
        }

        public static void BeginFlush(this IConfigurations configurations, AsyncHandler finished)
        {
            AsAsyncCS(configurations).BeginFlush(finished);
        }

        static IAsyncCS AsAsyncCS(IConfigurations configurations)
        {
            var cs = configurations as IAsyncCS;
            if (cs == null)
                throw new NotSupportedException("Usługa ustawień nie obsługuje elementów kluczy ani zapisu: " + (configurations == null ? "brak usługi" : configurations.GetType().FullName));
            return cs;
        }
    }
}
