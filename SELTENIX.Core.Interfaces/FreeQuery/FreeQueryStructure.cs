using System.Collections.Generic;
using System.Xml;
using SELTENIX.Core.Interfaces.Zip;

namespace SELTENIX.Core.Interfaces
{
    /// <summary>Struktura zapytań swobodnych modułu: dokumenty XML plików FreeQuery repozytorium według ścieżki.</summary>
    public partial class FreeQueryStructure
    {
        public FreeQueryStructure()
        {
            Files = new Dictionary<string, XmlDocument>();
        }

        public string ModuleName { get; set; }
        public Dictionary<string, XmlDocument> Files { get; private set; }
    }

    /// <summary>Wczytuje pliki FreeQuery repozytorium modułu do <see cref="FreeQueryStructure"/>.</summary>
    public partial class FreeQueryStructureReader
    {
        public void Load(FreeQueryStructure structure, IFileStructure resources, IEnumerable<IFileStructureFileItem> files, string moduleName)
        {
            structure.ModuleName = moduleName;
            foreach (var file in files)
            {
                if (!file.RepositoryPath.EndsWith(".xml", System.StringComparison.OrdinalIgnoreCase)) continue;
                var doc = new XmlDocument();
                using (var stream = resources.GetFileReadStream(file.RepositoryPath))
                    doc.Load(stream);
                structure.Files[file.RepositoryPath] = doc;
            }
        }
    }
}
