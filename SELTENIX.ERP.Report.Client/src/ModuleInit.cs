using System;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Client.Modules;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Report.Client.Engines;
using SELTENIX.ERP.Report.Client.ReportingUiViews;
using SELTENIX.ERP.Report.Client.Services;

namespace SELTENIX.ERP.Report.Client
{
    /// <summary>
    /// Moduł raportów: rejestruje usługę raportów (IReportingService) z jej silnikami, menedżerem
    /// wykonania i dostępem do raportów; polecenia i edytory modułu rejestruje rdzeń (AutoRegisterTypes).
    /// </summary>
    public class ModuleInit : ModuleInitiatorBase
    {
        public ModuleInit()
        {
            AutoRegisterTypes = true;
        }

        public override string GetName()
        {
            return "SELTENIX.ERP.Report";
        }

        public override void BeginInit(AsyncHandler asyncHandler)
        {
            // Cops.Core first: the service and the engines reach the other services through it.
            Cops.Core = CoreService;

            var reports = new ReportingService(CoreService);
            reports.RegisterEngine(new XtraReportsEngine());
            reports.RegisterEngine(new ExportEngine());
            reports.RegisterEngine(new InternalEngine());
            // Wydruk bieżącego widoku (siatki) - raport "AktualnyWidok" silnika wewnętrznego.
            reports.RegisterInternalReport(new GridControlReport());
            reports.RegisterReportExecutionManager<ReportExecutionManager>();

            var accessor = new RapAccessor();
            reports.ReportAccessors[accessor.ReportsSourceName] = accessor;
            reports.ReportGetter = accessor.BeginGetReport;

            Cops.Core.RegService<IReportingService>(reports);
            Cops.Registry.SearchServices.Add(SearchServices.rapRaportSearchService.Make());

            asyncHandler(this, AsyncArgs.Empty);
        }
    }
}
