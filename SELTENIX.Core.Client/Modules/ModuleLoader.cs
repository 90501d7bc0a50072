using System;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.Core.Client.Modules
{
    public partial class ModuleLoader
    {
        /// <summary>
        /// Krok wejścia do systemu (logowanie), wołany po BeginInit wszystkich modułów, przed konfiguracją
        /// ich usług i BeginRun: starty czytające bazę (np. lista raportów) idą po zalogowaniu. Wynik:
        /// Error - błąd wejścia (kończy start), Key false - użytkownik nie wszedł (<see cref="EnterRefused"/>).
        /// Bez kroku start idzie dalej wprost.
        /// </summary>
        public Action<EventHandler<EventArgs<bool>>> EnterSystem { get; set; }

        /// <summary>Użytkownik nie wszedł do systemu: start skończył się bez błędu przed usługami modułów.</summary>
        public bool EnterRefused { get; private set; }

        private void Enter(Action next, AsyncHandler finished)
        {
            if (EnterSystem == null)
            {
                next();
                return;
            }
            EnterSystem((o, r) =>
            {
                if (r.Error != null) finished(this, AsyncArgs.MakeErrorArgs(r.Error));
                else if (!r.Key)
                {
                    EnterRefused = true;
                    finished(this, AsyncArgs.Empty);
                }
                else next();
            });
        }
    }
}
