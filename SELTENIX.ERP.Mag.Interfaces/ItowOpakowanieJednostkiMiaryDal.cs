using System;
using System.Data.Linq;

namespace SELTENIX.ERP.Mag.Interfaces
{
	/// <summary>
	/// Persisted columns of the [dbo].[towOpakowanieJednostkiMiary] row, as the data layer hands them to the business objects.
	/// </summary>
	public interface ItowOpakowanieJednostkiMiaryDal
	{
		long IdOpakowaniaJednostkiMiary { get; }
		System.Nullable<int> IdJednostkiMiary { get; set; }
		System.Nullable<long> IdTowaru { get; set; }
		System.Nullable<decimal> Ilosc { get; set; }
	}
}
