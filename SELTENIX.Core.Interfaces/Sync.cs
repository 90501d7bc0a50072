using System;
using System.Threading;

namespace SELTENIX.Core.Interfaces
{
    /// <summary>
    /// Przejście do wątku interfejsu (<see cref="Context"/>) i praca w tle.
    /// </summary>
    public static partial class Sync
    {
        /// <summary>Kontekst wątku interfejsu; ustawia go program przy starcie (brak - wywołania wprost).</summary>
        public static SynchronizationContext Context { get; set; }

        /// <summary>Wykonuje akcję w wątku interfejsu i czeka na jej koniec.</summary>
        public static void Synchronize(Action action)
        {
            var context = Context;
            if (context == null || context == SynchronizationContext.Current) action();
            else context.Send(_ => action(), null);
        }

        /// <summary>Czasomierze odłożonych akcji, trzymane do ich wykonania (inaczej zbiera je GC).</summary>
        private static readonly System.Collections.Generic.HashSet<Timer> pendingTimers = new System.Collections.Generic.HashSet<Timer>();

        /// <summary>Wykonuje akcję w wątku interfejsu po <paramref name="delay"/> ms, nie czekając.</summary>
        public static void SynchronizeDelayed(int delay, Action action)
        {
            var context = Context;
            if (delay <= 0 && context != null)
            {
                context.Post(_ => action(), null);
                return;
            }
            Timer timer = null;
            timer = new Timer(_ =>
            {
                lock (pendingTimers) pendingTimers.Remove(timer);
                timer.Dispose();
                if (context != null) context.Post(__ => action(), null);
                else action();
            }, null, Timeout.Infinite, Timeout.Infinite);
            lock (pendingTimers) pendingTimers.Add(timer);
            timer.Change(Math.Max(delay, 0), Timeout.Infinite);
        }

        /// <summary>Przypisanie akcji odkłada ją do wątku interfejsu (po bieżącej obsłudze).</summary>
        public static Action SyncDelayed
        {
            set { SynchronizeDelayed(0, value); }
        }

        /// <summary>Błąd niesiony przez wynik operacji (<see cref="EventArgsErrors.GetError"/>); null, gdy go nie ma.</summary>
        public static Exception GetError(EventArgs args)
        {
            return args.GetError();
        }

        /// <summary>Przypisanie akcji wykonuje ją w tle, poza wątkiem interfejsu.</summary>
        public static Action ExecUnsafe
        {
            set { BeginUnsafe(value); }
        }
    }
}
