using System.Collections.Generic;
using System.Linq;
using SELTENIX.Core.Client.Business.Interfaces;

namespace SELTENIX.Core.Client.Business.Scopes
{
    /// <summary>Lista pracuje na obiektach typu <see cref="ScopedType"/> (dostawcy poleceń pytają o niego przez IBusinessScope).</summary>
    public partial class BrowserScope : IBusinessScope
    {
        private readonly List<string> startupCommands = new List<string>();

        /// <summary>Nazwy poleceń listy uruchamianych, gdy lista startuje.</summary>
        public List<string> StartupCommands
        {
            get { return startupCommands; }
        }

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
