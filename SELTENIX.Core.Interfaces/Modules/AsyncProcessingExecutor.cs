using System;
using System.Collections.Generic;

namespace SELTENIX.Core.Interfaces
{
    /// <summary>
    /// Wykonuje kroki iteratora po kolei: liczba zwrócona przez krok mówi, ile wyników operacji
    /// asynchronicznych (<see cref="AssignResult"/>) ma nadejść, zanim ruszy następny krok. Po
    /// ostatnim kroku zgłasza <see cref="OnFinished"/> (w wątku interfejsu).
    /// </summary>
    public partial class AsyncProcessingExecutor
    {
        private readonly object locker = new object();
        private readonly List<EventArgs> results = new List<EventArgs>();
        private IEnumerator<int> steps;
        private int toWait;
        private bool stepping;

        public AsyncProcessingExecutor(string name)
        {
            Name = name;
        }

        public string Name { get; private set; }

        public event EventHandler OnFinished;

        public void BeginExec(IEnumerator<int> enumerator)
        {
            steps = enumerator;
            Advance();
        }

        /// <summary>Wynik jednej z operacji bieżącego kroku.</summary>
        public void AssignResult(EventArgs args)
        {
            lock (locker)
            {
                results.Add(args);
                toWait--;
                if (stepping || toWait != 0) return;
            }
            Advance();
        }

        /// <summary>Pierwszy wynik z błędem, a gdy błędów nie ma - EventArgs.Empty.</summary>
        public EventArgs GetFirstErrorArgsOrEmpty()
        {
            lock (locker)
                foreach (var args in results)
                    if (args.GetError() != null) return args;
            return EventArgs.Empty;
        }

        /// <summary>Rusza kolejne kroki, dopóki któryś nie czeka na wyniki; po ostatnim kończy.</summary>
        private void Advance()
        {
            while (true)
            {
                bool hasNext;
                IEnumerator<int> runSteps;
                lock (locker) { stepping = true; runSteps = steps; }
                try
                {
                    hasNext = runSteps.MoveNext();
                }
                catch (Exception ex)
                {
                    lock (locker) results.Add(AsyncArgs.MakeErrorArgs(ex));
                    hasNext = false;
                }
                lock (locker)
                {
                    stepping = false;
                    if (hasNext)
                    {
                        // The step's count comes from the enumerator that made it, even if a break on error
                        // has meanwhile replaced the steps.
                        toWait += runSteps.Current;
                        if (toWait != 0) return;
                        continue;
                    }
                }
                Sync.Synchronize(() => { if (OnFinished != null) OnFinished(this, EventArgs.Empty); });
                return;
            }
        }
    }
}
