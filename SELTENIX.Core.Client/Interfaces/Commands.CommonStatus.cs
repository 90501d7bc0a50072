using System;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.Core.Client.Interfaces
{
    public partial class CommandsCollection
    {
        /// <summary>Polecenie metody cmdXxx albo null.</summary>
        public CommandObject GetOrDefault(Action<CommandExecutionContext> method)
        {
            return this[method];
        }
    }
}

namespace SELTENIX.Core.Client.Interfaces
{
    public partial class CommandObject
    {
        /// <summary>
        /// Ustawia ten sam stan z danej przyczyny każdemu z poleceń (polecenia niezarejestrowane, null, pomija).
        /// </summary>
        public static void SetCommonStatus(string cause, GinaCommandStatus status, params CommandObject[] commands)
        {
            if (commands == null) return;
            foreach (CommandObject command in commands)
                if (command != null)
                    command.SetStatus(cause, status);
        }
    }
}
