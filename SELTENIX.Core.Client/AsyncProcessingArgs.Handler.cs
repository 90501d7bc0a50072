using System;

namespace SELTENIX.Core.Client.Interfaces
{
    /// <summary>Obsługa etapu przetwarzania; kończąc, woła <see cref="AsyncProcessingArgs.Finished"/>.</summary>
    public delegate void AsyncProcessingHandler(object sender, AsyncProcessingArgs e);

    public partial class AsyncProcessingArgs
    {
        public AsyncProcessingArgs()
        {
        }

        /// <summary>Błąd etapu.</summary>
        public Exception Error { get; set; }

        /// <summary>Wołana przez <see cref="Finished"/> z tymi argumentami.</summary>
        public Action<AsyncProcessingArgs> FinishedAction { get; set; }
    }
}
