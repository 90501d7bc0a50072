using System;
using System.Windows.Forms;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.Core.Client
{
    /// <summary>
    /// Ponowne uruchomienie aplikacji z parametrami dla nowego startu.
    /// </summary>
    public static partial class ApplicationReset
    {
        public static readonly ExtendedDictionary<string, object> Parameters = new ExtendedDictionary<string, object>();

        public static bool IsResetting { get; private set; }

        /// <summary>Zgłaszane przed ponownym uruchomieniem.</summary>
        public static event AsyncEventHandler SystemResetHandler;

        public static void BeginReset(EventHandler<AsyncArgs<bool>> finished)
        {
            IsResetting = true;
            var handlers = SystemResetHandler == null ? new Delegate[0] : SystemResetHandler.GetInvocationList();
            RunHandler(handlers, 0, finished);
        }

        /// <summary>Moduły czyszczą się po kolei: następny rusza, gdy poprzedni zgłosi koniec.</summary>
        private static void RunHandler(Delegate[] handlers, int index, EventHandler<AsyncArgs<bool>> finished)
        {
            if (index == handlers.Length)
            {
                Application.Restart();
                finished(null, new AsyncArgs<bool>(true));
                return;
            }
            ((AsyncEventHandler)handlers[index])(null, AsyncArgs.Empty, (o, e) => RunHandler(handlers, index + 1, finished));
        }
    }

    /// <summary>Widok obsługujący gesty myszy.</summary>
    public partial interface IAcceptGestures
    {
        void SetGestureEvents(MouseEventHandler mouseDown, MouseEventHandler mouseUp, MouseEventHandler mouseMove);
    }
}
