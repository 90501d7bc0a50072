using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using SELTENIX.Core.Interfaces.Zip;

namespace SELTENIX.Core.Interfaces.Database
{
    /// <summary>Repozytorium plików modułu o nazwie.</summary>
    public partial class ModuleRepository
    {
        public IFileStructure Repository;
        public string ModuleName;
    }

    /// <summary>Elementy uprawnień modułów (z plików Permissions repozytoriów): akcje, funkcjonalności, moduły z kontekstami.</summary>
    public partial class PermissionsStructure
    {
        public Dictionary<string, ModulePermissionsStructure> modules = new Dictionary<string, ModulePermissionsStructure>();
        /// <summary>Nazwy akcji wszystkich kontekstów.</summary>
        public Dictionary<string, bool> actionsDict = new Dictionary<string, bool>();
        /// <summary>Nazwy funkcjonalności.</summary>
        public Dictionary<string, bool> functionalities = new Dictionary<string, bool>();
    }

    /// <summary>Konteksty uprawnień modułu i plik, z którego je wczytano.</summary>
    public partial class ModulePermissionsStructure
    {
        public string Name { get; set; }
        /// <summary>Katalog repozytorium modułu (null, gdy repozytorium nie jest katalogiem).</summary>
        public string RootPath { get; set; }
        /// <summary>Ścieżka pliku uprawnień w repozytorium.</summary>
        public string PermissionsFileName { get; set; }
        public Dictionary<string, ContextStructure> contextsDict = new Dictionary<string, ContextStructure>();
    }

    /// <summary>Kontekst uprawnień: nazwa, grupa, ustawienia programu, akcje i właściwości.</summary>
    public partial class ContextStructure
    {
        public string Nazwa { get; set; }
        public string Grupa { get; set; }
        public string AppVars { get; set; }
        /// <summary>Akcje standardowe kontekstu (lista po przecinku, np. "Read,Create,Update,Delete").</summary>
        public string StdActions { get; set; }
        /// <summary>Kontekst dopuszcza uprawnienia warunkowe (zestawy danych).</summary>
        public bool Conditionals { get; set; }
        public Dictionary<string, bool> actionsDict = new Dictionary<string, bool>();
        public Dictionary<string, PropertyStructure> propertiesDict = new Dictionary<string, PropertyStructure>();
    }

    /// <summary>Właściwość kontekstu uprawnień.</summary>
    public partial class PropertyStructure
    {
        public string Name { get; set; }
        public bool FromDb { get; set; }
        public bool InUi { get; set; }
        public string AppVars { get; set; }
    }

    /// <summary>Czyta pliki uprawnień (folder "Permissions") repozytorium modułu.</summary>
    public static partial class PermissionsStructureReader
    {
        /// <summary>
        /// Dokłada do <paramref name="pms"/> konteksty każdego pliku XML folderu Permissions repozytorium:
        /// &lt;Permissions&gt;&lt;Context Name Group AppVars Conditionals&gt; z akcjami (&lt;Actions StdActions&gt;&lt;Action Name/&gt;
        /// albo &lt;Action Name/&gt; wprost w kontekście) i właściwościami (&lt;Properties&gt;&lt;Property Name FromDb InUi AppVars/&gt;),
        /// oraz funkcjonalności (&lt;Functionality Name/&gt;).
        /// </summary>
        public static void FillPermissionsStructure(ModuleRepository repository, PermissionsStructure pms)
        {
            ModulePermissionsStructure module;
            if (!pms.modules.TryGetValue(repository.ModuleName, out module))
            {
                module = new ModulePermissionsStructure { Name = repository.ModuleName };
                var fileRep = repository.Repository as FileRep;
                if (fileRep != null) module.RootPath = fileRep.RootPath;
                pms.modules[repository.ModuleName] = module;
            }
            foreach (var file in repository.Repository.GetFiles("Permissions"))
            {
                if (!file.RepositoryPath.EndsWith(".xml", StringComparison.OrdinalIgnoreCase)) continue;
                var doc = new XmlDocument();
                using (var stream = repository.Repository.GetFileReadStream(file.RepositoryPath))
                    doc.Load(stream);
                if (doc.DocumentElement == null) continue;
                module.PermissionsFileName = file.RepositoryPath;
                foreach (XmlElement f in doc.DocumentElement.SelectNodes("Functionality"))
                    pms.functionalities[f.GetAttribute("Name")] = true;
                foreach (XmlElement c in doc.DocumentElement.SelectNodes("Context"))
                    ReadContext(c, module, pms);
            }
        }

        static string Attr(XmlElement e, string name)
        {
            return e.HasAttribute(name) ? e.GetAttribute(name) : null;
        }

        static void ReadContext(XmlElement c, ModulePermissionsStructure module, PermissionsStructure pms)
        {
            string name = c.GetAttribute("Name");
            ContextStructure ctx;
            if (!module.contextsDict.TryGetValue(name, out ctx))
                module.contextsDict[name] = ctx = new ContextStructure { Nazwa = name };
            ctx.Grupa = Attr(c, "Group") ?? ctx.Grupa;
            ctx.AppVars = Attr(c, "AppVars") ?? ctx.AppVars;
            ctx.Conditionals |= string.Equals(Attr(c, "Conditionals"), "True", StringComparison.OrdinalIgnoreCase);
            var actionNodes = c.SelectNodes("Action|Actions/Action").Cast<XmlElement>().Select(a => a.GetAttribute("Name")).ToList();
            foreach (XmlElement actions in c.SelectNodes("Actions"))
            {
                string std = Attr(actions, "StdActions");
                if (std == null) continue;
                ctx.StdActions = std;
                actionNodes.AddRange(std.Split(',').Select(a => a.Trim()).Where(a => a.Length > 0));
            }
            foreach (var action in actionNodes)
            {
                ctx.actionsDict[action] = true;
                pms.actionsDict[action] = true;
            }
            foreach (XmlElement p in c.SelectNodes("Properties/Property"))
            {
                ctx.propertiesDict[p.GetAttribute("Name")] = new PropertyStructure
                {
                    Name = p.GetAttribute("Name"),
                    FromDb = string.Equals(Attr(p, "FromDb"), "True", StringComparison.OrdinalIgnoreCase),
                    InUi = !string.Equals(Attr(p, "InUi"), "False", StringComparison.OrdinalIgnoreCase),
                    AppVars = Attr(p, "AppVars")
                };
            }
        }
    }
}
