using System;
using System.Data.Linq;

namespace SELTENIX.ERP.Mag.Interfaces
{
	/// <summary>
	/// Persisted columns of the [dbo].[towRodzajTowaru] row, as the data layer hands them to the business objects.
	/// </summary>
	public interface ItowRodzajTowaruDal
	{
		byte Rodzaj { get; set; }
		string Nazwa { get; set; }
	}
}
