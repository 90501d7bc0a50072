using System.Threading;
using System.Windows.Forms;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.Core.Client.Services
{
    public partial class UiService
    {
        /// <summary>
        /// Freeze czeka, aż skończy się praca w tle zaczęta przed nim (<see cref="Sync.ExecUnsafe"/>), obsługując
        /// w tym czasie komunikaty okien: wołający czyta jej wynik zaraz po Freeze. Blokadę zdejmuje UnFreeze.
        /// </summary>
        private void WaitForUnsafeWork()
        {
            while (Sync.UnsafeRunning > 0)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }
    }
}
