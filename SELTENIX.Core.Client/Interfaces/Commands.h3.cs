using System;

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
