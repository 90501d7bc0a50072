using System;
using System.Collections.Generic;
using System.IO;
using SELTENIX.Core.Interfaces.Zip;

namespace SELTENIX.Core.Interfaces.Zip
{
    public partial interface IFileStructureFileItem
    {
        /// <summary>Czas ostatniej zmiany pliku.</summary>
        DateTime ModifiedTime { get; }
    }

    public partial interface IFileStructure
    {
        /// <summary>Podfoldery folderu repozytorium, których pliki <see cref="GetFiles"/> jeszcze nie zwrócił.</summary>
        IEnumerable<IFileStructureFileItem> GetDirectories(string folder);
    }

    internal partial class FileStructureFileItem
    {
        public DateTime ModifiedTime { get; set; }
    }

    public partial class ZipRep
    {
        /// <summary>Brak: <see cref="GetFiles"/> zwraca już pliki podfolderów.</summary>
        public IEnumerable<IFileStructureFileItem> GetDirectories(string folder)
        {
            return new IFileStructureFileItem[0];
        }
    }

    public partial class FileRep
    {
        /// <summary>Brak: <see cref="GetFiles"/> zwraca już pliki podfolderów.</summary>
        public IEnumerable<IFileStructureFileItem> GetDirectories(string folder)
        {
            return new IFileStructureFileItem[0];
        }
    }
}

namespace SELTENIX.Core.Interfaces
{
    public static partial class Ops
    {
        /// <summary>Zasoby plikowe modułów (repozytoria).</summary>
        public static readonly ModuleResources Resources = new ModuleResources();
    }

    /// <summary>Zasoby plikowe modułów.</summary>
    public partial class ModuleResources
    {
        /// <summary>
        /// Repozytorium <paramref name="kind"/> modułu: archiwum wskazane w <see cref="Ops.RepositoryCustomPaths"/>,
        /// katalog RepositoryPath modułu z DevSettings, a bez nich katalog programu &lt;kind&gt;\&lt;moduł&gt;.
        /// </summary>
        public IFileStructure GetResources(string moduleName, string kind, string applicationCode, string applicationVersion)
        {
            string zipPath;
            if (Ops.RepositoryCustomPaths.TryGetValue(moduleName, out zipPath))
                return new ZipRep(zipPath);
            var root = Ops.DevSettings.GetKeyValue(moduleName, "RepositoryPath")
                ?? Path.Combine(Path.Combine(Ops.ExecutionPath, kind), moduleName);
            return new FileRep { RootPath = root };
        }
    }
}
