using System;
using System.Data.Linq;

namespace SELTENIX.ERP.Report.Interfaces
{
	/// <summary>
	/// Persisted columns of the [dbo].[rapRodzajWygladuRaportu] row, as the data layer hands them to the business objects.
	/// </summary>
	public interface IrapRodzajWygladuRaportuDal
	{
		int IdRodzajuWygladuRaportu { get; set; }
		string Nazwa { get; set; }
	}
}
