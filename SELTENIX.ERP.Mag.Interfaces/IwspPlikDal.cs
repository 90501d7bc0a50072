using System;
using System.Data.Linq;

namespace SELTENIX.ERP.Mag.Interfaces
{
	/// <summary>
	/// Persisted columns of the [dbo].[wspPlik] row, as the data layer hands them to the business objects.
	/// </summary>
	public interface IwspPlikDal
	{
		long IdPliku { get; }
		System.Nullable<int> TypObiektu { get; set; }
		System.Nullable<long> IdObiektu { get; set; }
		string Nazwa { get; set; }
		string Typ { get; set; }
		string Opis { get; set; }
		string Sciezka { get; set; }
		byte[] Dane { get; set; }
		System.Nullable<System.DateTime> DataDodania { get; set; }
		System.Nullable<decimal> Rozmiar { get; set; }
	}
}
