using System;
using System.Drawing;
using System.Threading;

namespace SELTENIX.Core.Interfaces
{
    /// <summary>Treść podpowiedzi (nagłówek, treść, stopka, obrazki).</summary>
    public partial class HintSettings
    {
        public string HeaderText { get; set; }
        public Image HeaderImage { get; set; }
        public string ContentText { get; set; }
        public Image ContentImage { get; set; }
        public string ContentText2 { get; set; }
        public Image ContentImage2 { get; set; }
        public string ContentText3 { get; set; }
        public Image ContentImage3 { get; set; }
        public string FooterText { get; set; }
        public bool AllowHtmlText { get; set; }
    }

    /// <summary>
    /// Opóźnione wykonanie: <see cref="Schedule"/> (ponownie) odlicza <see cref="Latency"/> ms, po
    /// czym <see cref="ToExecute"/> biegnie w wątku interfejsu; wcześniejsze odliczanie przepada.
    /// </summary>
    public partial class LatencyController : IDisposable
    {
        private Timer timer;

        /// <summary>Opóźnienie w milisekundach.</summary>
        public int Latency { get; set; }

        public Action ToExecute { get; set; }

        public object ContextObject { get; set; }

        public object ContextObject2 { get; set; }

        public void Schedule()
        {
            CancelSchedule();
            timer = new Timer(_ =>
            {
                CancelSchedule();
                var action = ToExecute;
                if (action != null) Sync.Synchronize(action);
            }, null, Latency, Timeout.Infinite);
        }

        public void CancelSchedule()
        {
            var t = Interlocked.Exchange(ref timer, null);
            if (t != null) t.Dispose();
        }

        public void Dispose()
        {
            CancelSchedule();
        }
    }

    public static partial class Extenders
    {
        /// <summary>
        /// Tekst zlokalizowany: "Przeznaczenie".Localize("Klucz") albo "Klucz".Localize();
        /// bez tłumaczenia zwraca klucz.
        /// </summary>
        public static string Localize(this string purposeOrKey, string key = null)
        {
            return key == null
                ? Ops.Localizator.LocalizeString(null, null, purposeOrKey)
                : Ops.Localizator.LocalizeString(purposeOrKey, null, key);
        }
    }
}
