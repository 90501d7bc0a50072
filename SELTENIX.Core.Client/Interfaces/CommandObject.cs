using System;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.Core.Client.Interfaces
{
    public partial class CommandObject
    {
        /// <summary>
        /// Funkcja dająca stan polecenia z bieżącego stanu zakresu (np. bieżącego wiersza); liczy się
        /// razem ze stanami ustawionymi przez <see cref="SetStatus"/>.
        /// </summary>
        public Func<CommandObject, GinaCommandStatus> StatusEvaluator { get; set; }
    }
}
