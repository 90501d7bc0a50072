using System;
using System.Data.Linq;

namespace SELTENIX.ERP.Sta.Interfaces
{
	/// <summary>
	/// Persisted columns of the [dbo].[staKomentarz] row, as the data layer hands them to the business objects.
	/// </summary>
	public interface IstaKomentarzDal
	{
		long IdKomentarza { get; }
		System.Nullable<long> Id { get; set; }
		System.Nullable<long> IdHistorii { get; set; }
		System.Nullable<System.DateTime> Data { get; set; }
		string Komentarz { get; set; }
		System.Nullable<int> IdUzytkownika { get; set; }
	}
}
