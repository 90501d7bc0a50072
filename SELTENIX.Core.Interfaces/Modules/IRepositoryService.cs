using System.Collections.Generic;

namespace SELTENIX.Core.Interfaces.Configuration
{
    /// <summary>
    /// Repozytorium zasobów modułów (układy, definicje, pliki konfiguracji) po grupie zasobów, wdrażane
    /// przez moduł konfiguracji.
    /// </summary>
    public partial interface IRepositoryService
    {
        /// <summary>
        /// Zasoby grupy <paramref name="resourceGroup"/> modułów <paramref name="moduleNames"/> (null =
        /// wszystkich modułów); <paramref name="finished"/> dostaje je albo błąd.
        /// </summary>
        void BeginGetResources(string resourceGroup, bool immediateUse, string[] moduleNames, RepositoryItemEventHandler finished);
    }

    public delegate void RepositoryItemEventHandler(object sender, RepositoryItemEventArgs e);

    /// <summary>Wynik odczytu z repozytorium: zasoby albo <see cref="AsyncArgs.Error"/>.</summary>
    public partial class RepositoryItemEventArgs : AsyncArgs
    {
        public List<RepositoryItemContainer> Resources { get; set; }
    }

    /// <summary>Zasób repozytorium (np. XmlDocument); bez niego - wczytany przez GetResourceFunc przy pierwszym odczycie.</summary>
    public partial class RepositoryItemContainer
    {
        public object Resource
        {
            get { if (resource == null && GetResourceFunc != null) resource = GetResourceFunc(); return resource; }
            set { resource = value; }
        }
        private object resource;
    }
}
