// Stand-in for DevExpress.Utils.Zip (DevExpress 14.1): InternalZipArchive, the zip writer that 045's
// repository export uses, on System.IO.Compression.
using System;
using System.IO;
using System.IO.Compression;
using System.Text;

namespace DevExpress.Utils.Zip
{
    /// <summary>
    /// A zip file being written: each Add stores one entry; Dispose completes the file.
    /// </summary>
    public class InternalZipArchive : IDisposable
    {
        private readonly FileStream stream;
        private readonly ZipArchive archive;

        public InternalZipArchive(string fileName)
        {
            stream = new FileStream(fileName, FileMode.Create, FileAccess.ReadWrite);
            archive = new ZipArchive(stream, ZipArchiveMode.Create);
        }

        /// <summary>Stores <paramref name="content"/> (UTF-8) under <paramref name="name"/>.</summary>
        public void Add(string name, DateTime fileTime, string content)
        {
            using (var data = new MemoryStream(Encoding.UTF8.GetBytes(content ?? "")))
                Add(name, fileTime, data);
        }

        /// <summary>Stores the rest of <paramref name="content"/> under <paramref name="name"/>.</summary>
        public void Add(string name, DateTime fileTime, Stream content)
        {
            var entry = archive.CreateEntry(name.Replace('\\', '/'));
            entry.LastWriteTime = fileTime;
            using (var target = entry.Open())
                content.CopyTo(target);
        }

        public void Dispose()
        {
            archive.Dispose();
            stream.Dispose();
        }
    }
}
