using System;
using System.Windows.Forms;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.Core.Client
{
    /// <summary>
    /// Ponowne uruchomienie aplikacji z parametrami dla nowego startu.
    /// </summary>
    public static class ApplicationReset
    {
        public static readonly ExtendedDictionary<string, object> Parameters = new ExtendedDictionary<string, object>();

        public static bool IsResetting { get; private set; }

        /// <summary>Zgłaszane przed ponownym uruchomieniem.</summary>
        public static event EventHandler SystemResetHandler;

        public static void BeginReset(EventHandler<AsyncArgs<bool>> finished)
        {
            IsResetting = true;
            if (SystemResetHandler != null) SystemResetHandler(null, EventArgs.Empty);
            Application.Restart();
            finished(null, new AsyncArgs<bool>(true));
        }
    }

    /// <summary>Widok obsługujący gesty myszy.</summary>
    public interface IAcceptGestures
    {
        void SetGestureEvents(MouseEventHandler mouseDown, MouseEventHandler mouseUp, MouseEventHandler mouseMove);
    }
}
