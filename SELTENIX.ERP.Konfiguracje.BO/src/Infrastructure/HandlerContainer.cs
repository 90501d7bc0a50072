/*
 * Gathers completion callbacks into one private event and fires them together with a null sender.
 */
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Konfiguracje.BO.Infrastructure
{
    public class HandlerContainer
    {
        public int HandlerCount { get; private set; }

        public void AddHandler(AsyncHandler finishedHandler)
        {
            // Counts calls, not distinct handlers; a handler added twice runs twice.
            HandlerCount++;
            finished += finishedHandler;
        }

        private event AsyncHandler finished;

        public void TriggerFinished(AsyncArgs args)
        {
            finished(null, args);
        }
    }
}
