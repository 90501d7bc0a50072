using System;
using System.IO;
using System.Xml;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.Core.Client.Services
{
    /// <summary>
    /// Konfiguracja pasków poleceń widoków z plików Toolbars/&lt;konfiguracja widoku&gt;.xml obok
    /// programu (element główny z elementami Toolbar: Name, Type="Toolbar"|"Linkbar", Dock, Visible
    /// i poleceniami/folderami/kategoriami w środku). Bez pliku widok dostaje pasek domyślny.
    /// </summary>
    public partial class CommandsConfigurationService : ICommandsConfigurationService
    {
        public CommandsConfigurationService()
        {
            CommandsStructureConfiguration = new ExtendedDictionary<string, CommandConfiguration>();
            MainMenu = new ExtendedDictionary<string, XmlDocument>();
        }

        public ExtendedDictionary<string, CommandConfiguration> CommandsStructureConfiguration { get; private set; }

        public ExtendedDictionary<string, XmlDocument> MainMenu { get; private set; }

        public ViewToolbarStructure GetCommandBarsConfiguration(ViewScope scope, out bool isExact)
        {
            // Plik widoku (dokładny), inaczej ogólny dla typu jego zakresu (Toolbars/<typ zakresu>.xml).
            isExact = File.Exists(ExactPath(scope));
            var path = isExact ? ExactPath(scope) : GeneralPath(scope);
            if (!File.Exists(path)) return null;
            var doc = new XmlDocument();
            doc.Load(path);
            return MakeStructure(scope, doc, path, isExact);
        }

        private static ViewToolbarStructure MakeStructure(Scope scope, XmlDocument doc, string path, bool isExact)
        {
            var result = new ViewToolbarStructure
            {
                Node = doc.DocumentElement,
                FilePath = path,
                Name = scope.ConfigurationName,
                ScopeTypeName = scope.GetType().Name,
                ConfigurationKeyName = isExact ? scope.ConfigurationName : null
            };
            int size;
            if (int.TryParse(XmlHelper.GetAttributeValue(doc.DocumentElement, "ImageSize", false), out size)) result.ImageSize = size;
            foreach (XmlNode node in doc.DocumentElement.ChildNodes)
            {
                if (node.NodeType != XmlNodeType.Element) continue;
                var ts = new ToolbarStructure();
                ts.LoadFromNode(node);
                result.Toolbars[ts.Name] = ts;
            }
            return result;
        }
    }

    /// <summary>Funkcjonalności programu zgłoszone przez moduły (nazwa -> stan).</summary>
    public partial class FunctionalityService : IFunctionalityService
    {
        private readonly ExtendedDictionary<string, FunctionalityState> states = new ExtendedDictionary<string, FunctionalityState>();

        public System.Collections.Generic.IEnumerable<FunctionalityDefinition> GetFunctionalities()
        {
            foreach (var name in states.Keys) yield return new FunctionalityDefinition { Name = name };
        }

        /// <summary>Stan funkcjonalności; niezgłoszona - Undefined.</summary>
        public FunctionalityState GetFunctionalityState(string name)
        {
            return states.GetOrDefault(name) ?? new FunctionalityState { Effective = FunctionalityStatus.Undefined };
        }
    }
}
