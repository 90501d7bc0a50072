using System;
using System.Collections.Generic;
using System.Threading;

namespace SELTENIX.Core.Interfaces
{
    /// <summary>
    /// Pakiet akcji uruchamianych równolegle (każda w puli wątków). Każda akcja zgłasza swoje zakończenie
    /// przez <see cref="AsyncCompletedArgs.Finished"/>; gdy zgłoszą je wszystkie, pakiet wywołuje <see cref="Completed"/>.
    /// </summary>
    public class AsynchronousBundle
    {
        private readonly List<Action<AsyncCompletedArgs>> _Actions = new List<Action<AsyncCompletedArgs>>();
        private int _Pozostalo;

        /// <summary>Akcje pakietu.</summary>
        public List<Action<AsyncCompletedArgs>> Actions
        {
            get { return _Actions; }
        }

        /// <summary>Wszystkie akcje pakietu zgłosiły zakończenie.</summary>
        public event EventHandler Completed;

        /// <summary>Uruchamia wszystkie akcje pakietu w puli wątków.</summary>
        public void Execute()
        {
            Action<AsyncCompletedArgs>[] akcje = _Actions.ToArray();
            _Pozostalo = akcje.Length;
            if (akcje.Length == 0)
            {
                OnCompleted();
                return;
            }
            foreach (Action<AsyncCompletedArgs> akcja in akcje)
            {
                Action<AsyncCompletedArgs> a = akcja;
                ThreadPool.QueueUserWorkItem(state => a(new AsyncCompletedArgs(this)));
            }
        }

        internal void Zakonczona()
        {
            if (Interlocked.Decrement(ref _Pozostalo) == 0)
                OnCompleted();
        }

        private void OnCompleted()
        {
            EventHandler handler = Completed;
            if (handler != null)
                handler(this, EventArgs.Empty);
        }
    }

    /// <summary>
    /// Argument akcji pakietu <see cref="AsynchronousBundle"/>: przez niego akcja zgłasza swoje zakończenie.
    /// </summary>
    public class AsyncCompletedArgs : EventArgs
    {
        private readonly AsynchronousBundle _Bundle;
        private int _Zakonczona;

        internal AsyncCompletedArgs(AsynchronousBundle bundle)
        {
            _Bundle = bundle;
        }

        /// <summary>Zgłasza zakończenie akcji (drugie zgłoszenie tej samej akcji nic nie zmienia).</summary>
        public void Finished()
        {
            if (Interlocked.Exchange(ref _Zakonczona, 1) == 0)
                _Bundle.Zakonczona();
        }
    }
}
