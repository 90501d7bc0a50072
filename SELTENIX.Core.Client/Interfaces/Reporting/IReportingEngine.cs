using System;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.Core.Client.Interfaces
{
    /// <summary>Silnik raportów: nazwa (IReport.EngineName) i jego polecenia wykonania.</summary>
    public partial interface IReportingEngine
    {
        string Name { get; }

        ExtendedDictionary<string, IReportingCommand> ExecutionCommands { get; }
    }

    /// <summary>Silnik raportów wbudowanych, rejestrowanych po nazwie.</summary>
    public partial interface IInternalEngine
    {
        void RegisterInternalReport(IInternalReport report);
    }

    /// <summary>Raport wbudowany silnika wewnętrznego.</summary>
    public partial interface IInternalReport
    {
        string Name { get; }

        void BeginExecute(IReport paramsContainer, ReportExecutionItems ei, InternalReportExecutionItems iei, AsyncHandler<ReportExecutionResult> finished);
    }

    /// <summary>Dostęp do raportów innego rodzaju, pod kluczem w usłudze raportów.</summary>
    public partial interface IReportAccessor
    {
        string ReportsSourceName { get; }

        void BeginGetReport(string reportName, EventHandler<EventArgs<IReport>> finished);
    }

    /// <summary>
    /// Prowadzi wykonanie raportu: zbiera parametry (okno lub opcje wykonania) i oddaje wybrane
    /// polecenie silnika.
    /// </summary>
    public partial interface IReportExecutionManager
    {
        IReport Report { get; set; }
        IReportingEngine Engine { get; set; }
        string ContextName { get; set; }
        ReportExecutionItems executionItems { get; set; }

        event EventHandler<EventArgs<IReportingCommandExecution>> CommandExecuted;

        void BeginManage(EventHandler<EventArgs<IReportingCommandExecution>> finished);
    }
}
