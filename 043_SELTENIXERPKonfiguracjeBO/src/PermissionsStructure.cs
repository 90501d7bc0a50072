using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Konfiguracje.BO
{
    /// <summary>Struktura uprawnień modułów: moduł -> konteksty -> akcje i właściwości.</summary>
    public class PermissionsStructure
    {
        public Dictionary<string, ModulePermissionsStructure> modules = new Dictionary<string, ModulePermissionsStructure>();
    }

    /// <summary>Uprawnienia jednego modułu (z pliku uprawnień jego repozytorium).</summary>
    public class ModulePermissionsStructure
    {
        public string Name;
        public string RootPath;
        /// <summary>Ścieżka pliku uprawnień w repozytorium modułu (np. Permissions\ModulePermissions.xml).</summary>
        public string PermissionsFileName;
        public Dictionary<string, ContextStructure> contextsDict = new Dictionary<string, ContextStructure>();
    }

    /// <summary>Kontekst uprawnień (element Context pliku uprawnień).</summary>
    public class ContextStructure
    {
        public string Nazwa;
        public string Grupa;
        /// <summary>Akcje standardowe: po jednej literze (R, C, U, D, P, O, E).</summary>
        public string StdActions;
        public string AppVars;
        public bool Conditionals;
        public Dictionary<string, string> actionsDict = new Dictionary<string, string>();
        public Dictionary<string, PropertyStructure> propertiesDict = new Dictionary<string, PropertyStructure>();
    }

    /// <summary>Właściwość kontekstu uprawnień.</summary>
    public class PropertyStructure
    {
        public string Name;
        public bool FromDb;
        public bool InUi = true;
        public string AppVars;
    }

    /// <summary>
    /// Czyta pliki uprawnień (folder Permissions repozytorium modułu: Permissions/Context[Name, Group,
    /// Conditionals, AppVars]/Actions[StdActions]/Action[Name] i Properties/Property[Name, FromDb,
    /// InUi, AppVars]) do struktury uprawnień.
    /// </summary>
    public static class PermissionsStructureReader
    {
        public static void FillPermissionsStructure(ModuleRepository mr, PermissionsStructure pms)
        {
            ModulePermissionsStructure module;
            if (!pms.modules.TryGetValue(mr.ModuleName, out module))
            {
                module = new ModulePermissionsStructure { Name = mr.ModuleName };
                pms.modules[mr.ModuleName] = module;
            }
            if (mr.Repository == null) return;

            foreach (var item in mr.Repository.GetFiles("Permissions")
                .Where(f => f.RepositoryPath.EndsWith(".xml", StringComparison.OrdinalIgnoreCase)))
            {
                var doc = new XmlDocument();
                using (var stream = mr.Repository.GetFileReadStream(item.RepositoryPath))
                    doc.Load(stream);
                if (doc.DocumentElement == null || doc.DocumentElement.Name != "Permissions") continue;
                if (module.PermissionsFileName == null) module.PermissionsFileName = item.RepositoryPath;

                foreach (XmlElement contextNode in doc.DocumentElement.SelectNodes("Context"))
                {
                    var name = contextNode.GetAttribute("Name");
                    ContextStructure context;
                    if (!module.contextsDict.TryGetValue(name, out context))
                    {
                        context = new ContextStructure { Nazwa = name };
                        module.contextsDict[name] = context;
                    }
                    context.Grupa = NullIfEmpty(contextNode.GetAttribute("Group"));
                    context.AppVars = NullIfEmpty(contextNode.GetAttribute("AppVars"));
                    context.Conditionals = IsTrue(contextNode.GetAttribute("Conditionals"));
                    foreach (XmlElement actionsNode in contextNode.SelectNodes("Actions"))
                    {
                        if (actionsNode.HasAttribute("StdActions")) context.StdActions = actionsNode.GetAttribute("StdActions");
                        foreach (XmlElement actionNode in actionsNode.SelectNodes("Action"))
                            context.actionsDict[actionNode.GetAttribute("Name")] = actionNode.GetAttribute("Name");
                    }
                    foreach (XmlElement propertyNode in contextNode.SelectNodes("Properties/Property"))
                    {
                        var property = new PropertyStructure
                        {
                            Name = propertyNode.GetAttribute("Name"),
                            FromDb = IsTrue(propertyNode.GetAttribute("FromDb")),
                            InUi = !propertyNode.HasAttribute("InUi") || IsTrue(propertyNode.GetAttribute("InUi")),
                            AppVars = propertyNode.HasAttribute("AppVars") ? propertyNode.GetAttribute("AppVars") : null
                        };
                        context.propertiesDict[property.Name] = property;
                    }
                }
            }
        }

        private static bool IsTrue(string value)
        {
            return string.Equals(value, "True", StringComparison.OrdinalIgnoreCase);
        }

        private static string NullIfEmpty(string value)
        {
            return value == "" ? null : value;
        }
    }
}
