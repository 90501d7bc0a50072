using System;
using System.Collections.Generic;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.Core.Client.Interfaces
{
    public partial interface IReportingService
    {
        /// <summary>Wykonuje raport dla elementów; finished po wykonaniu wybranego polecenia.</summary>
        void BeginExecuteReport(IReport report, ReportExecutionItems items, AsyncHandler<ReportExecutionResult> finished);

        void BeginExecuteReport(IReport report, ReportExecutionItems items, AsyncHandler<ReportExecutionResult> finished, EventHandler<EventArgs<IReportingCommandExecution>> commandExecuted);

        /// <summary>Pobiera raport o podanym kluczu.</summary>
        void BeginGetReport(string reportKey, EventHandler<EventArgs<IReport>> finished);

        /// <summary>Zarejestrowane silniki raportów, po nazwie.</summary>
        ExtendedDictionary<string, IReportingEngine> Engines { get; }

        /// <summary>Klucze raportów wyłączonych z list raportów.</summary>
        IEnumerable<string> ExcludedKeys { get; }
    }
}
