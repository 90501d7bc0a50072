using System;
using System.Threading;

namespace SELTENIX.Core.Client.Interfaces
{
    public partial class GinaCoreService
    {
        /// <summary>
        /// Zgłasza <see cref="BeforeCloseApplication"/>; <paramref name="then"/> biegnie, gdy każda obsługa wywoła Finished.
        /// </summary>
        public void RaiseBeforeCloseApplication(Action then)
        {
            var handler = BeforeCloseApplication;
            int left = handler == null ? 1 : handler.GetInvocationList().Length + 1;
            var args = new AsyncProcessingArgs(() => { if (Interlocked.Decrement(ref left) == 0) then(); });
            if (handler != null) handler(this, args);
            args.Finished();
        }
    }
}
