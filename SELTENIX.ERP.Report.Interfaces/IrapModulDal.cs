using System;
using System.Data.Linq;

namespace SELTENIX.ERP.Report.Interfaces
{
	/// <summary>
	/// Persisted columns of the [dbo].[rapModul] row, as the data layer hands them to the business objects.
	/// </summary>
	public interface IrapModulDal
	{
		long IdModulu { get; }
		string Nazwa { get; set; }
	}
}
