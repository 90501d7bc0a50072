using System;
using System.Data.Linq;

namespace SELTENIX.ERP.Report.Interfaces
{
	/// <summary>
	/// Persisted columns of the [dbo].[rapTypRaportu] row, as the data layer hands them to the business objects.
	/// </summary>
	public interface IrapTypRaportuDal
	{
		long IdTypuRaportu { get; }
		string Nazwa { get; set; }
	}
}
