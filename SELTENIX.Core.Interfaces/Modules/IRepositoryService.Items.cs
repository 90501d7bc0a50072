using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Xml;

namespace SELTENIX.Core.Interfaces.Configuration
{
    public partial class RepositoryItemContainer
    {
        public RepositoryItemContainer()
        {
        }

        /// <summary>Kontener pliku repozytorium <paramref name="file"/>.</summary>
        public RepositoryItemContainer(IRepositoryItemFile file)
        {
            File = file;
        }

        /// <summary>Nazwa zasobu (nazwa pliku bez rozszerzenia).</summary>
        public string Name { get; set; }

        public IRepositoryItemFile File { get; private set; }

        public int UserId { get; set; }

        public string ModuleName { get; set; }

        /// <summary>Odczyt zasobu z pliku, odłożony do pierwszego użycia.</summary>
        public Func<object> GetResourceFunc { get; set; }
    }

    /// <summary>Element repozytorium z opisem (użytkownik, moduł).</summary>
    public partial interface IRepositoryItem
    {
        RepositoryItemProps ItemProps { get; }
    }

    /// <summary>Plik repozytorium: ścieżka w repozytorium (grupa\nazwa.rozszerzenie) i treść.</summary>
    public partial interface IRepositoryItemFile : IRepositoryItem
    {
        string Name { get; }

        string RepositoryPath { get; }

        Stream GetInputStream();
    }

    /// <summary>Opis elementu repozytorium: użytkownik (-1 wszyscy, 0 wspólny) i moduł.</summary>
    public partial class RepositoryItemProps
    {
        public RepositoryItemProps(int userId, string moduleName)
        {
            UserId = userId;
            ModuleName = moduleName;
        }

        public int UserId { get; private set; }

        public string ModuleName { get; private set; }
    }

    public enum SaveMode
    {
        Overwrite,
        /// <summary>Zapis wdrożeniowy (plik dla wszystkich, w bazie produkcyjnej).</summary>
        Production
    }

    /// <summary>Zapis pliku repozytorium: strumień, a po jego wypełnieniu zapis (<see cref="BeginClose"/>).</summary>
    public partial class RepositoryItemWriteObject
    {
        private readonly Action<AsyncHandler> close;

        public RepositoryItemWriteObject(Stream stream, Action<AsyncHandler> close)
        {
            Stream = stream;
            this.close = close;
        }

        public Stream Stream { get; private set; }

        public void BeginClose(AsyncHandler finished)
        {
            close(finished);
        }
    }

    /// <summary>Wskazanie jednego pliku repozytorium (moduł null - wszystkie moduły).</summary>
    public partial class RepositoryCollectionItem
    {
        public string ModuleName { get; set; }

        public string RepositoryPath { get; set; }
    }

    public delegate void RepositoryListedEventHandler(object sender, AsyncArgs e);

    /// <summary>Dane repozytorium potrzebne od startu: definicje kluczy konfiguracji, typy i operatory parametrów.</summary>
    public partial interface IRepositoryDataSynchronous
    {
        IEnumerable<XmlDocument> ConfigurationKeys { get; }

        IEnumerable<XmlDocument> ParamsTypes { get; }

        IEnumerable<XmlDocument> ParamsOperators { get; }

        XmlDocument GetLocalization(string langSymbol);

        IEnumerable<XmlDocument> GetDocuments(string path, string searchPattern);
    }

    /// <summary>
    /// Treść plików repozytorium po rozszerzeniu: .xml - XmlDocument, .txt - tekst, inne - bajty.
    /// </summary>
    public static partial class ResourceReader
    {
        public static object ReadResource(IRepositoryItemFile file)
        {
            using (var stream = file.GetInputStream())
            {
                switch (Path.GetExtension(file.Name).ToLowerInvariant())
                {
                    case ".xml":
                        var xml = new XmlDocument();
                        xml.Load(stream);
                        return xml;
                    case ".txt":
                        using (var reader = new StreamReader(stream, Encoding.UTF8))
                            return reader.ReadToEnd();
                    default:
                        var ms = new MemoryStream();
                        stream.CopyTo(ms);
                        return ms.ToArray();
                }
            }
        }

        /// <summary>Rozszerzenie pliku, pod którym zasób <paramref name="ob"/> jest zapisywany.</summary>
        public static string GetResourceExtension(object ob)
        {
            if (ob is XmlDocument) return ".xml";
            if (ob is string) return ".txt";
            return ".bin";
        }
    }
}

namespace SELTENIX.Core.Interfaces
{
    using SELTENIX.Core.Interfaces.Configuration;

    public static partial class Ops
    {
        /// <summary>Dane repozytorium wczytane przy starcie (wystawia je moduł konfiguracji).</summary>
        public static IRepositoryDataSynchronous RepositoryDataSynchronous { get; set; }

        /// <summary>Katalog programu.</summary>
        public static string ExecutionPath
        {
            get { return AppDomain.CurrentDomain.BaseDirectory; }
        }

        /// <summary>Stan żetonu licencji (kod instalacji); ustawia go logowanie.</summary>
        public static readonly ZetonInfo ZetonInfo = new ZetonInfo();

        /// <summary>Dopisuje do śladu, gdzie przechwycono błąd (do raportu o błędzie).</summary>
        public static void AddCatchInfo(string info)
        {
            System.Diagnostics.Trace.WriteLine(info, "CatchInfo");
        }
    }

    public partial class ZetonInfo
    {
        public readonly StanZetonu StanZetonu = new StanZetonu();
    }

    public partial class StanZetonu
    {
        /// <summary>Kod instalacji, której dotyczy żeton.</summary>
        public string KodInstalacji { get; set; }
    }

    /// <summary>Stałe zapytanie SQL (bez parametrów).</summary>
    public partial class TestableQueryString
    {
        public TestableQueryString(string queryString)
        {
            QueryString = queryString;
        }

        public TestableQueryString()
        {
        }

        public string QueryString { get; set; }
    }

    public partial class AsyncProcessingExecutor
    {
        /// <summary>Błąd pierwszego wyniku z błędem (null, gdy błędów nie było).</summary>
        public Exception GetFirstError()
        {
            return GetFirstErrorArgsOrEmpty().GetError();
        }

        public void BeginExec(IEnumerable<int> steps)
        {
            BeginExec(steps.GetEnumerator());
        }
    }

    public static partial class Sync
    {
        /// <summary>
        /// Wykonuje kroki <paramref name="steps"/> (<see cref="AsyncProcessingExecutor"/>), po ostatnim
        /// woła <paramref name="finished"/> z pierwszym błędem.
        /// </summary>
        public static void BeginRunEnumeratorAH(string name, Func<AsyncProcessingExecutor, IEnumerable<int>> steps, AsyncHandler finished)
        {
            var ape = new AsyncProcessingExecutor(name);
            ape.OnFinished += delegate { finished(ape, new AsyncArgs { Error = ape.GetFirstError() }); };
            ape.BeginExec(steps(ape).GetEnumerator());
        }
    }
}
