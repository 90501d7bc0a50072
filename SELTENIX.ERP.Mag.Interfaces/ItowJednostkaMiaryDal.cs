using System;
using System.Data.Linq;

namespace SELTENIX.ERP.Mag.Interfaces
{
	/// <summary>
	/// Persisted columns of the [dbo].[towJednostkaMiary] row, as the data layer hands them to the business objects.
	/// </summary>
	public interface ItowJednostkaMiaryDal
	{
		int IdJednostkiMiary { get; }
		System.Nullable<long> IdTowaru { get; set; }
		System.Nullable<int> IdJednostkiPodstawowej { get; set; }
		bool CzyPodzielna { get; set; }
		decimal Przelicznik { get; set; }
		string Opis { get; set; }
		string IdS { get; set; }
		System.Nullable<decimal> Wysokosc { get; set; }
		System.Nullable<decimal> Szerokosc { get; set; }
		System.Nullable<decimal> Glebokosc { get; set; }
		System.Nullable<decimal> WagaNetto { get; set; }
		System.Nullable<decimal> WagaBrutto { get; set; }
		bool CzyMaOpakowanie { get; set; }
	}
}
