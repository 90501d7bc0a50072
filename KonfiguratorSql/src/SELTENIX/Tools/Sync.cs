using System.Windows.Forms;
using System.Threading;

using SELTENIX.Tools;

namespace SELTENIX.Tools
{
    /// <summary>
    /// Klasa pomocnicza do: 
    /// - operowania na na UI thread-e
    /// - uruchamiania dodatkowych thread-ów
    /// - wykonywania opóźnionych operacji na UI thread-e
    /// </summary>
    public static class Sync
    {
        /// <summary>
        /// Powoduje wykonanie akcji na innym (nieUI). Dla akcji długotrwałychk! nie moze modyfikować UI
        /// </summary>
        public static MyDel ExecUnsafe { set { ThreadPool.QueueUserWorkItem((o) => value.Invoke()); } }

        /// <summary>
        /// Wykonuje akcję na Thread-zie UI (synchronniczne). Aby była kontola nad UI
        /// </summary>
        public static MyDel SyncNow
        {
            // Runs through the first open form, so at least one form must be open. Invoke blocks
            // the caller until the action ends.
            set
            { if (Application.OpenForms[0].InvokeRequired)
                    Application.OpenForms[0].Invoke(value);
              else
                    value();
            }
        }

        /// <summary>
        /// Wykoanie akcji w Thread-zie UI po zakończnieniu aktualnego bloku.
        /// </summary>
        public static MyDel SyncDelayed
        {
            set
            {
                // From a worker thread this runs at once through Invoke. From the UI thread it
                // hops to a pool thread and back, so the action runs after the current UI code
                // returns.
                if (Application.OpenForms[0].InvokeRequired)
                    Application.OpenForms[0].Invoke(value);
                else
                    ExecUnsafe = delegate() { SyncNow = () => value(); };
            }
        }


        public static DelayedSync SyncDelayed2 = new DelayedSync();

    }

    public class DelayedSync
    {
        /// <summary>
        /// The index is a delay in milliseconds. It applies only when called on the UI thread; from
        /// a worker thread the action runs at once.
        /// </summary>
        public MyDel this[int delay]
        { set { 
            if (Application.OpenForms[0].InvokeRequired)
                    Application.OpenForms[0].Invoke(value);
                else
                Sync.ExecUnsafe = delegate()
                    {
                        Thread.Sleep(delay);
                        Sync.SyncNow = () => value(); 
                    };
            }
        }
    }

}
