using System;
using System.Data.Linq;

namespace SELTENIX.ERP.Mag.Interfaces
{
	/// <summary>
	/// Persisted columns of the [dbo].[finTabelaKursow] row, as the data layer hands them to the business objects.
	/// </summary>
	public interface IfinTabelaKursowDal
	{
		long IdTabeli { get; }
		System.Nullable<System.DateTime> Data { get; set; }
		string Numer { get; set; }
		System.Nullable<long> IdBanku { get; set; }
		string Nazwa { get; set; }
	}
}
