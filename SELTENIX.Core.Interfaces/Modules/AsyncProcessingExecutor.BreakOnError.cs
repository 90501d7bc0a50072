using System;
using System.Linq;

namespace SELTENIX.Core.Interfaces
{
    public partial class AsyncProcessingExecutor
    {
        /// <summary>
        /// Like <see cref="AssignResult"/>, but a result with an error ends the run: no further step
        /// starts, and OnFinished comes once the current step's other results are in.
        /// </summary>
        public void AssignResultBreakOnError(EventArgs args)
        {
            if (args.GetError() == null)
            {
                AssignResult(args);
                return;
            }
            lock (locker)
            {
                results.Add(args);
                toWait--;
                steps = Enumerable.Empty<int>().GetEnumerator();
                if (stepping || toWait != 0) return;
            }
            Advance();
        }
    }
}
