using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;

namespace SELTENIX.Core.Interfaces.Zip
{
    /// <summary>Plik repozytorium (ścieżka względna z '/', np. "StoredProcedures/x.sql").</summary>
    public partial interface IFileStructureFileItem
    {
        string RepositoryPath { get; }
    }

    /// <summary>Repozytorium plików modułu (katalog albo archiwum zip).</summary>
    public partial interface IFileStructure
    {
        /// <summary>Pliki folderu repozytorium (z podfolderami).</summary>
        IEnumerable<IFileStructureFileItem> GetFiles(string folder);
        Stream GetFileReadStream(string repositoryPath);
    }

    internal partial class FileStructureFileItem : IFileStructureFileItem
    {
        public string RepositoryPath { get; set; }
    }

    /// <summary>Repozytorium w archiwum zip.</summary>
    public partial class ZipRep : IFileStructure
    {
        private readonly string zipPath;

        public ZipRep(string zipPath)
        {
            this.zipPath = zipPath;
        }

        public IEnumerable<IFileStructureFileItem> GetFiles(string folder)
        {
            using (var zip = ZipFile.OpenRead(zipPath))
                return zip.Entries
                    .Where(e => e.Name.Length > 0 && (folder.Length == 0 || e.FullName.Replace('\\', '/').StartsWith(folder.TrimEnd('/') + "/")))
                    .Select(e => (IFileStructureFileItem)new FileStructureFileItem { RepositoryPath = e.FullName.Replace('\\', '/'), ModifiedTime = e.LastWriteTime.DateTime })
                    .ToList();
        }

        /// <summary>Zawartość pliku (kopia w pamięci, archiwum zostaje zamknięte).</summary>
        public Stream GetFileReadStream(string repositoryPath)
        {
            using (var zip = ZipFile.OpenRead(zipPath))
            {
                var entry = zip.Entries.First(e => e.FullName.Replace('\\', '/') == repositoryPath);
                var copy = new MemoryStream();
                using (var stream = entry.Open()) stream.CopyTo(copy);
                copy.Position = 0;
                return copy;
            }
        }
    }

    /// <summary>Repozytorium w katalogu <see cref="RootPath"/>.</summary>
    public partial class FileRep : IFileStructure
    {
        public string RootPath { get; set; }

        public IEnumerable<IFileStructureFileItem> GetFiles(string folder)
        {
            var dir = Path.Combine(RootPath, folder);
            if (!Directory.Exists(dir)) return new IFileStructureFileItem[0];
            return Directory.GetFiles(dir, "*", SearchOption.AllDirectories)
                .Select(f => (IFileStructureFileItem)new FileStructureFileItem { RepositoryPath = f.Substring(RootPath.TrimEnd('/', '\\').Length + 1).Replace('\\', '/'), ModifiedTime = File.GetLastWriteTime(f) })
                .ToList();
        }

        public Stream GetFileReadStream(string repositoryPath)
        {
            return File.OpenRead(Path.Combine(RootPath, repositoryPath));
        }
    }
}
