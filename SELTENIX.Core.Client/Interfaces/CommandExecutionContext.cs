namespace SELTENIX.Core.Client.Interfaces
{
    public partial class CommandExecutionContext
    {
        /// <summary>Kontekst polecenia o podanej nazwie z zakresu tego polecenia (np. "Close"); jego zakończenie kończy też to polecenie.</summary>
        public CommandExecutionContext MakeChildContext(string commandName)
        {
            return MakeChildContext(Command.Scope.Commands[commandName]);
        }
    }
}
