using System.Threading;
using System.Windows.Forms;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.Core.Client.Services
{
    public partial class UiService
    {
        /// <summary>Ostatnia praca w tle zaczęta, zanim wątek okien ostatnio czekał bezczynnie.</summary>
        private long unsafeBeforeIdle;

        public UiService()
        {
            Application.Idle += (o, e) => unsafeBeforeIdle = Sync.UnsafeStarted;
        }

        /// <summary>
        /// Freeze czeka, aż skończy się praca w tle zaczęta przed nim (<see cref="Sync.ExecUnsafe"/>) w tej samej
        /// obsłudze komunikatu, obsługując w tym czasie komunikaty okien: wołający czyta jej wynik zaraz po Freeze.
        /// Praca zaczęta wcześniej (np. stałe sprawdzanie usługi listy) go nie wstrzymuje. Blokadę zdejmuje UnFreeze.
        /// </summary>
        private void WaitForUnsafeWork()
        {
            long after = unsafeBeforeIdle;
            while (Sync.UnsafeRunningAfter(after))
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }
    }
}
