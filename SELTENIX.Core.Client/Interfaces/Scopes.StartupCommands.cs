using System.Collections.Generic;

namespace SELTENIX.Core.Client.Interfaces
{
    public partial class Scope
    {
        private readonly List<string> startupCommands = new List<string>();

        /// <summary>
        /// Nazwy poleceń zakresu uruchamianych, gdy zakres startuje (lista uruchamia je po
        /// rejestracji poleceń); polecenie przełączane dopisuje się tu, póki jest włączone.
        /// </summary>
        public List<string> StartupCommands
        {
            get { return startupCommands; }
        }
    }
}
