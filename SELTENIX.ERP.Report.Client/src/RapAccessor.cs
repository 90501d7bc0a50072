/*
 * Implements IReportAccessor on top of rapRaport. BeginGetReport fetches a report by name and
 * passes the fetched object, the error and the user state to the caller's handler, wrapped in
 * EventArgs<IReport>.
 */
using System;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.ERP.Report.BO;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Report.Client
{
	class RapAccessor : IReportAccessor
	{



		public string ReportsSourceName
		{
			get
			{
				return "";
			}
		}

    public void BeginGetReport(string reportName, EventHandler<SELTENIX.Core.Interfaces.EventArgs<IReport>> finished)
    {
      var x = new rapRaport.RaportDoWykonaniaCriteria(reportName);
      rapRaport.BeginGet(x, (o,e)=> {
        // A null handler is allowed: the report is still fetched, but the result is dropped.
        if (finished != null) finished(o, new SELTENIX.Core.Interfaces.EventArgs<IReport>() 
        { Key = e.Object, Error = e.Error, UserState = e.UserState });
      }
          );

    }
	}
}
