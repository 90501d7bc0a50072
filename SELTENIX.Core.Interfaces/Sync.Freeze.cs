using System;
using System.Threading;

namespace SELTENIX.Core.Interfaces
{
    public static partial class Sync
    {
        private static int unsafeRunning;

        /// <summary>Liczba prac w tle (<see cref="ExecUnsafe"/>), które jeszcze trwają.</summary>
        public static int UnsafeRunning
        {
            get { return Volatile.Read(ref unsafeRunning); }
        }

        private static void BeginUnsafe(Action action)
        {
            Interlocked.Increment(ref unsafeRunning);
            ThreadPool.QueueUserWorkItem(_ =>
            {
                try
                {
                    action();
                }
                finally
                {
                    Interlocked.Decrement(ref unsafeRunning);
                }
            });
        }
    }
}
