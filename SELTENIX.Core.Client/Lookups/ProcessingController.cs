using System;
using System.Threading;

namespace SELTENIX.Core.Client.Interfaces
{
    /// <summary>
    /// Counts the operations running in the background (AddProcessing / RemoveProcessing in pairs);
    /// while any runs, <see cref="ProcessingActive"/> is true (e.g. the grids show the busy cursor).
    /// </summary>
    public partial class ProcessingController
    {
        public static readonly ProcessingController Global = new ProcessingController();

        int count;

        public bool ProcessingActive
        {
            get { return count > 0; }
        }

        /// <summary>Raised when <see cref="ProcessingActive"/> changes.</summary>
        public event EventHandler ProcessingActiveChanged;

        public void AddProcessing()
        {
            if (Interlocked.Increment(ref count) == 1) OnChanged();
        }

        public void RemoveProcessing()
        {
            if (Interlocked.Decrement(ref count) == 0) OnChanged();
        }

        void OnChanged()
        {
            var h = ProcessingActiveChanged;
            if (h != null) h(this, EventArgs.Empty);
        }
    }
}
