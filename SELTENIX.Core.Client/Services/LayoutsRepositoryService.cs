using System.Collections.Generic;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.Core.Client.Interfaces
{
    /// <summary>Repozytorium układów i ustawień okien (moduł, konfiguracja, klucz -> zasób).</summary>
    public partial interface ILayoutsRepositoryService
    {
        object GetResource(string moduleName, string configurationName, string key);
        void SetResource(string moduleName, string configurationName, string key, object resource);
    }

    /// <summary>
    /// Układy i ustawienia okien w pamięci programu. Konfiguracja "utrwalona" (Fix) nie przyjmuje
    /// zmian użytkownika, dopóki jej się nie odblokuje (Unfix).
    /// </summary>
    public partial class LayoutsRepositoryService : ILayoutsRepositoryService
    {
        private readonly Dictionary<string, object> resources = new Dictionary<string, object>();
        private readonly HashSet<string> fixedConfigurations = new HashSet<string>();

        private static string MakeKey(string moduleName, string configurationName, string key)
        {
            return moduleName + "|" + configurationName + "|" + key;
        }

        public object GetResource(string moduleName, string configurationName, string key)
        {
            object resource;
            lock (resources)
                return resources.TryGetValue(MakeKey(moduleName, configurationName, key), out resource) ? resource : null;
        }

        public void SetResource(string moduleName, string configurationName, string key, object resource)
        {
            if (IsFixed(configurationName)) return;
            lock (resources)
            {
                if (resource == null) resources.Remove(MakeKey(moduleName, configurationName, key));
                else resources[MakeKey(moduleName, configurationName, key)] = resource;
            }
        }

        public bool IsFixed(string configurationName)
        {
            return fixedConfigurations.Contains(configurationName);
        }

        public void Fix(string configurationName)
        {
            fixedConfigurations.Add(configurationName);
        }

        public void Unfix(string configurationName)
        {
            fixedConfigurations.Remove(configurationName);
        }
    }
}
