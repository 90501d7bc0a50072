using System;
using System.Data.Linq;

namespace SELTENIX.ERP.Sta.Interfaces
{
	/// <summary>
	/// Persisted columns of the [dbo].[staStatusSortowanie] row, as the data layer hands them to the business objects.
	/// </summary>
	public interface IstaStatusSortowanieDal
	{
		long IdTabeli { get; set; }
		long IdStatusu { get; set; }
		decimal Sortowanie { get; set; }
	}
}
