using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;

namespace SELTENIX.Core.Interfaces
{
    public static partial class Sync
    {
        private static long unsafeStarted;
        private static readonly HashSet<long> unsafeRunning = new HashSet<long>();

        /// <summary>Numer ostatniej pracy w tle (<see cref="ExecUnsafe"/>) zaczętej dotąd.</summary>
        public static long UnsafeStarted
        {
            get { return Interlocked.Read(ref unsafeStarted); }
        }

        /// <summary>Czy trwa jeszcze praca w tle zaczęta po pracy o numerze <paramref name="after"/>.</summary>
        public static bool UnsafeRunningAfter(long after)
        {
            lock (unsafeRunning) return unsafeRunning.Any(n => n > after);
        }

        private static void BeginUnsafe(Action action)
        {
            long number = Interlocked.Increment(ref unsafeStarted);
            lock (unsafeRunning) unsafeRunning.Add(number);
            ThreadPool.QueueUserWorkItem(_ =>
            {
                try
                {
                    action();
                }
                finally
                {
                    lock (unsafeRunning) unsafeRunning.Remove(number);
                }
            });
        }
    }
}
