using System.Collections.Generic;

namespace SELTENIX.Core.Client.Interfaces
{
    public partial interface ICoreService
    {
        /// <summary>Zgłasza ważne przetwarzanie (np. zapis do repozytorium), na które czeka zamknięcie programu; zwraca jego numer.</summary>
        int AddImportantProcessing();

        /// <summary>Kończy ważne przetwarzanie; false, gdy nie było już zgłoszone (np. zostało porzucone przy restarcie).</summary>
        bool RemoveImportantProcessing(int processingId);
    }

    public partial class GinaCoreService
    {
        private readonly HashSet<int> importantProcessings = new HashSet<int>();
        private int lastImportantProcessing;

        public int AddImportantProcessing()
        {
            lock (importantProcessings)
            {
                importantProcessings.Add(++lastImportantProcessing);
                return lastImportantProcessing;
            }
        }

        public bool RemoveImportantProcessing(int processingId)
        {
            lock (importantProcessings)
                return importantProcessings.Remove(processingId);
        }
    }
}
