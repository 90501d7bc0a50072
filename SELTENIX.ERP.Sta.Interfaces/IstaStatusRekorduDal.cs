using System;
using System.Data.Linq;

namespace SELTENIX.ERP.Sta.Interfaces
{
	/// <summary>
	/// Persisted columns of the [dbo].[staStatusRekordu] row, as the data layer hands them to the business objects.
	/// </summary>
	public interface IstaStatusRekorduDal
	{
		long IdTabeli { get; set; }
		long IdRekordu { get; set; }
		System.Nullable<long> IdStatusu { get; set; }
		string Opis { get; set; }
		System.Nullable<System.DateTime> Data { get; set; }
		System.Nullable<int> IdUzytkownika { get; set; }
		long Id { get; }
	}
}
