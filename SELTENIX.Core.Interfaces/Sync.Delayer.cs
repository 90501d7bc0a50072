using System;

namespace SELTENIX.Core.Interfaces
{
    public static partial class Sync
    {
        /// <summary>
        /// Odkłada do wątku interfejsu na <paramref name="delay"/> ms akcję, którą wywołujący przypisze
        /// potem do <see cref="Delayer.ToExecute"/>.
        /// </summary>
        public static Delayer SynchronizeDelayed(int delay)
        {
            var delayer = new Delayer();
            SynchronizeDelayed(delay, () => { if (delayer.ToExecute != null) delayer.ToExecute(); });
            return delayer;
        }

        /// <summary>Jak <see cref="SynchronizeDelayed(int, Action)"/>; nazwa opisuje odłożoną akcję.</summary>
        public static void SynchronizeDelayed(string name, int delay, Action action)
        {
            SynchronizeDelayed(delay, action);
        }
    }

    /// <summary>Akcja odłożona przez <see cref="Sync.SynchronizeDelayed(int)"/>.</summary>
    public partial class Delayer
    {
        public Action ToExecute { get; set; }
    }

    /// <summary>Zdarzenia odkładane na koniec bieżącej obsługi (kilka zgłoszeń - jedno wykonanie).</summary>
    public static partial class PostponedEventsProcessor
    {
        private static readonly System.Collections.Generic.HashSet<Action> pending = new System.Collections.Generic.HashSet<Action>();

        public static void SetDelayedExec(Action action)
        {
            lock (pending)
                if (!pending.Add(action)) return;
            Sync.SyncDelayed = () =>
            {
                lock (pending) pending.Remove(action);
                action();
            };
        }
    }

    public static partial class Extenders
    {
        /// <summary>Czy tekst zawiera fragment, bez względu na wielkość liter (null - nie).</summary>
        public static bool ContainsEx(this string text, string part)
        {
            return text != null && part != null && text.IndexOf(part, StringComparison.CurrentCultureIgnoreCase) >= 0;
        }
    }
}
