using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using SELTENIX.Core.Client.Interfaces;

namespace SELTENIX.Core.Client.Interfaces
{
    public partial class ViewToolbarStructure
    {
        /// <summary>Element główny konfiguracji (elementy Toolbar w środku).</summary>
        public XmlNode Node { get; set; }

        /// <summary>Nazwa konfiguracji widoku.</summary>
        public string Name { get; set; }

        /// <summary>Typ zakresu, dla którego jest konfiguracja ogólna.</summary>
        public string ScopeTypeName { get; set; }

        /// <summary>Klucz konfiguracji widoku, gdy konfiguracja jest jego własna (null - ogólna).</summary>
        public string ConfigurationKeyName { get; set; }

        /// <summary>Plik, z którego konfiguracja pochodzi i do którego się zapisuje.</summary>
        public string FilePath { get; set; }
    }

    public partial interface ICommandsConfigurationService
    {
        /// <summary>
        /// Konfiguracja pasków zakresu do edycji: jak dla widoku, a bez pliku - ogólna dla typu zakresu
        /// (jeden pasek z pełnym menu, jak go buduje interfejs); zmiany jej węzła zapisuje <see cref="SaveConfiguration"/>.
        /// </summary>
        ViewToolbarStructure GetCommandBarsConfiguration(Scope scope, out bool isExact);

        /// <summary>Własna konfiguracja pasków zakresu (elementy Toolbar w XML), zapisywana przez <see cref="SaveConfiguration"/>.</summary>
        void AddCommandsConfiguration(Scope scope, string toolbarsXml);

        /// <summary>Zapisuje konfiguracje dodane i zmienione z pobranych do edycji.</summary>
        void SaveConfiguration();
    }
}

namespace SELTENIX.Core.Client.Services
{
    public partial class CommandsConfigurationService
    {
        private const string DefaultToolbars = "<Toolbars><Toolbar Name=\"Main\" Type=\"Toolbar\"><Menu Name=\"FullContextMenu/\" /></Toolbar></Toolbars>";

        // Konfiguracje pobrane do edycji i dodane, z treścią, jaką miały (null - dodana, do zapisu).
        private readonly List<KeyValuePair<ViewToolbarStructure, string>> edited = new List<KeyValuePair<ViewToolbarStructure, string>>();

        private static string ToolbarsFolder
        {
            get { return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Toolbars"); }
        }

        private static string ExactPath(Scope scope)
        {
            return Path.Combine(ToolbarsFolder, scope.ConfigurationName + ".xml");
        }

        private static string GeneralPath(Scope scope)
        {
            return Path.Combine(ToolbarsFolder, scope.GetType().Name + ".xml");
        }

        public ViewToolbarStructure GetCommandBarsConfiguration(Scope scope, out bool isExact)
        {
            isExact = false;
            var viewScope = scope as ViewScope;
            var result = viewScope != null ? GetCommandBarsConfiguration(viewScope, out isExact) : null;
            if (result == null)
            {
                var doc = new XmlDocument();
                doc.LoadXml(DefaultToolbars);
                result = MakeStructure(scope, doc, GeneralPath(scope), false);
            }
            edited.Add(new KeyValuePair<ViewToolbarStructure, string>(result, result.Node.OuterXml));
            return result;
        }

        public void AddCommandsConfiguration(Scope scope, string toolbarsXml)
        {
            var doc = new XmlDocument();
            var root = doc.CreateElement("Toolbars");
            root.InnerXml = toolbarsXml;
            doc.AppendChild(root);
            edited.Add(new KeyValuePair<ViewToolbarStructure, string>(MakeStructure(scope, doc, ExactPath(scope), true), null));
        }

        public void SaveConfiguration()
        {
            foreach (var pair in edited)
            {
                var structure = pair.Key;
                if (pair.Value == structure.Node.OuterXml) continue;
                Directory.CreateDirectory(Path.GetDirectoryName(structure.FilePath));
                structure.Node.OwnerDocument.Save(structure.FilePath);
            }
            edited.Clear();
        }
    }
}
