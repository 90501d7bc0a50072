using System;
using System.Data.Linq;

namespace SELTENIX.ERP.Mag.Interfaces
{
	/// <summary>
	/// Persisted columns of the [dbo].[konKontrahentDaneFK] row, as the data layer hands them to the business objects.
	/// </summary>
	public interface IkonKontrahentDaneFKDal
	{
		long IdKontrahenta { get; set; }
		string RaksKontoOdbiorcy { get; set; }
		string RaksKontoDostawcy { get; set; }
	}
}
