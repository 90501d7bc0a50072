using System;
using System.Data.Linq;

namespace SELTENIX.ERP.Mag.Interfaces
{
	/// <summary>
	/// Persisted columns of the [dbo].[prdPlan] row, as the data layer hands them to the business objects.
	/// </summary>
	public interface IprdPlanDal
	{
		long IdPlanu { get; }
		string Numer { get; set; }
		int IdTypuDokumentu { get; set; }
		string Utworzyl { get; set; }
		string Uwagi { get; set; }
		DateTime? DataUtworzenia { get; set; }
		DateTime? DataOd { get; set; }
		DateTime? DataDo { get; set; }
		long? IdLokalizacji { get; set; }
	}
}
