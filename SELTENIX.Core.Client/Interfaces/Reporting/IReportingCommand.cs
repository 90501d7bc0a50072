using System;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.Core.Client.Interfaces
{
    /// <summary>
    /// Rola polecenia raportu: polecenia wykonania raportu (okno parametrów oferuje je domyślnie) albo
    /// polecenia zmiany jego definicji (okno oferuje je, gdy wołający poda tę rolę). Silniki nazywają
    /// obie role różnie; nazwy jednej roli mają jedną wartość.
    /// </summary>
    public enum ReportCommandRole
    {
        NormalCommand = 0,
        Main = NormalCommand,
        Execution = NormalCommand,
        ReportExecution = NormalCommand,
        ReportEditor = NormalCommand,
        /// <summary>Polecenia wspólne silników raportów z obiektów (druk, podgląd, eksport, zmiana).</summary>
        CommonSubset = NormalCommand,
        DataReader = 1,
        Modify = DataReader,
        ReportEdit = DataReader,
        ReportDevelopment = DataReader,
    }

    /// <summary>Polecenie silnika raportów (np. Print, Preview, Export z formatami).</summary>
    public partial interface IReportingCommand
    {
        string NameKey { get; }
        string[] PossibleArguments { get; }
        ReportCommandRole Role { get; }
        bool IsDeployment { get; }

        void BeginExecute(IReportingCommandExecution rec, AsyncHandler<ReportExecutionResult> finished);
    }

    /// <summary>Polecenie raportu wykonujące podaną akcję.</summary>
    public partial class SimpleReportingCommand : IReportingCommand
    {
        public SimpleReportingCommand(string nameKey) : this(nameKey, null)
        {
        }

        public SimpleReportingCommand(string nameKey, string[] subCommands)
        {
            NameKey = nameKey;
            PossibleArguments = subCommands;
        }

        public string NameKey { get; private set; }
        public string[] PossibleArguments { get; private set; }
        public ReportCommandRole Role { get; set; }
        public bool IsDeployment { get; set; }

        public Action<IReportingCommandExecution, AsyncHandler<ReportExecutionResult>> BeginExecuteAction { get; set; }

        public void BeginExecute(IReportingCommandExecution rec, AsyncHandler<ReportExecutionResult> finished)
        {
            BeginExecuteAction(rec, finished);
        }
    }

    /// <summary>Wybrane polecenie raportu z argumentem, dla raportu i elementów wykonania.</summary>
    public partial interface IReportingCommandExecution
    {
        IReportingCommand Command { get; }
        string Argument { get; }
        IReport report { get; set; }
        ReportExecutionItems items { get; set; }
        bool Cancelled { get; set; }

        void BeginExecute(AsyncHandler<ReportExecutionResult> finished);
    }

    /// <summary>Wykonanie polecenia raportu: woła polecenie z sobą samym.</summary>
    public partial class SimpleReportingCommandExecution : IReportingCommandExecution
    {
        public IReportingCommand Command { get; set; }
        public string Argument { get; set; }
        public IReport report { get; set; }
        public ReportExecutionItems items { get; set; }
        public bool Cancelled { get; set; }

        public void BeginExecute(AsyncHandler<ReportExecutionResult> finished)
        {
            Command.BeginExecute(this, finished);
        }
    }
}
