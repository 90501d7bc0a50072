using System;

namespace SELTENIX.Core.Interfaces.Configuration
{
    public partial interface IRepositoryService
    {
        /// <summary>
        /// Nowy (jeszcze niezapisany) plik repozytorium modułu <paramref name="module"/> w grupie
        /// <paramref name="resourceGroup"/> o nazwie <paramref name="configurationName"/> dla zasobu
        /// <paramref name="ob"/>; zapis - przez jego <see cref="IRepositoryItemFile.GetOutputStream"/>.
        /// </summary>
        RepositoryItemContainer CreateRepositoryFile(string module, string resourceGroup, string configurationName, object ob);
    }

    public partial interface IRepositoryItemFile
    {
        /// <summary>Strumień do zapisu treści pliku; zapis następuje po jego zamknięciu (Dispose).</summary>
        RepositoryItemWriteObject GetOutputStream(SaveMode saveMode);
    }

    /// <summary>Zamknięcie (Dispose) zapisuje treść strumienia; wynik zapisu dostaje <see cref="WriteFinishedHandler"/>.</summary>
    public partial class RepositoryItemWriteObject : IDisposable
    {
        /// <summary>Wynik zapisu (błąd w Error).</summary>
        public event AsyncHandler WriteFinishedHandler;

        private bool closed;

        public void Dispose()
        {
            if (closed) return;
            closed = true;
            BeginClose((o, e) =>
            {
                if (WriteFinishedHandler != null) WriteFinishedHandler(o, e);
            });
        }
    }
}
