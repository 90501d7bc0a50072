using System;

namespace SELTENIX.Core.Client.Interfaces
{
    /// <summary>
    /// Argumenty zdarzenia, którego obsługa może skończyć się później: każda obsługa woła
    /// Finished(), gdy zrobi swoje (np. przed zamknięciem aplikacji).
    /// </summary>
    public partial class AsyncProcessingArgs : EventArgs
    {
        private readonly Action finished;

        public AsyncProcessingArgs(Action finished)
        {
            this.finished = finished;
        }

        public void Finished()
        {
            if (finished != null) finished();
            if (FinishedAction != null) FinishedAction(this);
        }
    }
}
