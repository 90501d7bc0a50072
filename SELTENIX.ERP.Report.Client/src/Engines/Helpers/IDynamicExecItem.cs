/*
 * Contract for an executor that lists the types it handles and runs a compiled report item,
 * reporting through a callback.
 */
using System;
using System.Collections.Generic;
using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.ERP.Report.BO;


namespace SELTENIX.ERP.Report.Client.Engines.Helpers
{
	interface IDynamicExecItem
	{
		IEnumerable<Type> GetSupportedTypes();

		void ExecCompiledItem(CompiledReportItem crepItem, rapRaport rr, DataSetForReports ds, AsyncHandler<ReportExecutionResult> finished);
	}
}
