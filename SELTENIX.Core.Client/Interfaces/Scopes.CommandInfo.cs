namespace SELTENIX.Core.Client.Interfaces
{
    public partial class ViewScope
    {
        /// <summary>
        /// Nazwa polecenia zakresu, pod którą dołącza się obsługę jego etapów (AddCommandHandler): nazwa zarejestrowanego
        /// polecenia, a bez niego nazwa podana.
        /// </summary>
        public string GetCommandInfo(string commandName)
        {
            return Commands.ContainsKey(commandName) ? Commands[commandName].Name : commandName;
        }
    }
}
