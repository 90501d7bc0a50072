namespace SELTENIX.Core.Client.Interfaces
{
    public partial interface IReportingCommand
    {
        /// <summary>Polecenie dla programistów (pokazywane w trybie programisty).</summary>
        bool IsDeveloper { get; }
    }

    public partial class SimpleReportingCommand
    {
        public bool IsDeveloper { get; set; }
    }

    public partial class SimpleReportingCommandExecution
    {
        /// <summary>Wynik wybrany w oknie parametrów: polecenie, argument, zestaw i wartości parametrów.</summary>
        public ReportExecutionResult Result { get; set; }
    }

    public partial class ReportExecutionItems
    {
        /// <summary>Nazwa jedynego polecenia silnika, które okno parametrów oferuje (null - wszystkie danej roli).</summary>
        public string commandName;
    }

    public partial class ReportExecutionResult
    {
        public string CommandName { get; set; }
        public string SubCommandName { get; set; }
        /// <summary>Nazwa zestawu wartości parametrów wybranego w oknie (null - żaden).</summary>
        public string UsedParamListName { get; set; }
        /// <summary>Wartości parametrów: linie "nazwa = wartość zapisana".</summary>
        public string UsedParamValues { get; set; }
    }
}
