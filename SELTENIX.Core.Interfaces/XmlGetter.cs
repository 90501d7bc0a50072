using System.Collections.Generic;
using System.IO;
using System.Xml;

namespace SELTENIX.Core.Interfaces
{
    /// <summary>Plik XML z repozytorium modułu, wczytany do edycji.</summary>
    public partial class XmlItem
    {
        public string FileName { get; set; }
        public XmlDocument Document { get; set; }
    }

    /// <summary>Wczytuje pliki XML z katalogów repozytoriów modułów (DevSettings: &lt;Moduł&gt;&lt;RepositoryPath&gt;).</summary>
    public static partial class XmlGetter
    {
        /// <summary>
        /// Pliki <paramref name="pattern"/> z podkatalogu <paramref name="folder"/> repozytorium każdego
        /// z modułów; moduły bez RepositoryPath albo bez tego katalogu nie dają plików.
        /// </summary>
        public static IEnumerable<XmlItem> GetXmlItems(string[] moduleNames, string folder, string pattern)
        {
            foreach (var module in moduleNames)
            {
                var repositoryPath = Ops.DevSettings.GetKeyValue(module, "RepositoryPath");
                if (repositoryPath == null) continue;
                var path = Path.Combine(repositoryPath, folder);
                if (!Directory.Exists(path)) continue;
                foreach (var file in Directory.GetFiles(path, pattern))
                {
                    var document = new XmlDocument { XmlResolver = null, PreserveWhitespace = true };
                    document.Load(file);
                    yield return new XmlItem { FileName = file, Document = document };
                }
            }
        }
    }

    public static partial class Ops
    {
        private static readonly List<string> businessModulesNames = new List<string>();

        /// <summary>Nazwy modułów biznesowych: wczytanych (<see cref="BusinessModules"/>) i dopisanych przez wołających.</summary>
        public static List<string> BusinessModulesNames
        {
            get
            {
                foreach (var name in BusinessModules.Keys)
                    if (!businessModulesNames.Contains(name)) businessModulesNames.Add(name);
                return businessModulesNames;
            }
        }
    }
}
