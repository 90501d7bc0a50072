using System.Collections.Generic;
using System.Linq;

namespace SELTENIX.Core.Client.Business.Scopes
{
    public partial class BrowserScope
    {
        // StartupCommands (nazwy poleceń uruchamianych, gdy lista startuje) ma każdy zakres: Scope.

        /// <summary>
        /// Rejestruje polecenia listy, po czym uruchamia jej polecenia startowe (w kolejności
        /// listy); polecenia, których lista nie ma albo które są niedostępne, pomija.
        /// </summary>
        public override void RegisterCommands()
        {
            base.RegisterCommands();
            foreach (var name in StartupCommands.ToList())
            {
                var command = Commands[name];
                if (command != null && command.CanExecute)
                    command.Execute();
            }
        }
    }
}
