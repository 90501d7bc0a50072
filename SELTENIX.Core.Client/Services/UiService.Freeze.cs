using System.Threading;
using System.Windows.Forms;

namespace SELTENIX.Core.Client.Services
{
    public partial class UiService
    {
        /// <summary>
        /// Freeze trwa jak okno oczekiwania: wołający zaczyna pracę w tle, potem Freeze, a jej wynik czyta
        /// po nim; Freeze wraca, gdy praca zdejmie swoją blokadę (UnFreeze), obsługując w tym czasie
        /// komunikaty okien (przez nie przychodzą wywołania zwrotne pracy).
        /// </summary>
        private void WaitForUnFreeze(int level)
        {
            while (Volatile.Read(ref freezeCount) > level)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }
    }
}

namespace SELTENIX.Core.Client.Interfaces
{
    public static partial class UiServiceExtensions
    {
        /// <summary>
        /// Zaczyna pracę, która zdejmie blokadę, już w czasie oczekiwania Freeze wołanego zaraz potem
        /// (odłożona do wątku interfejsu; bez jego kontekstu - od razu).
        /// </summary>
        internal static void StartWithinFreeze(this IUiService ui, System.Action work)
        {
            var context = SynchronizationContext.Current;
            if (context != null) context.Post(_ => work(), null);
            else work();
        }
    }
}
