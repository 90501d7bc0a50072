using System;
using System.Data.Linq;

namespace SELTENIX.ERP.Mag.Interfaces
{
	/// <summary>
	/// Persisted columns of the [dbo].[towPozycjaTabeliCen] row, as the data layer hands them to the business objects.
	/// </summary>
	public interface ItowPozycjaTabeliCenDal
	{
		long IdPozycji { get; }
		int IdTabeli { get; set; }
		System.Nullable<long> IdTowaru { get; set; }
		string Indeks { get; set; }
		string Nazwa { get; set; }
		System.Nullable<int> Rodzaj { get; set; }
		System.Nullable<decimal> CenaNetto { get; set; }
		System.Nullable<decimal> CenaBrutto { get; set; }
		System.Nullable<decimal> Rabat { get; set; }
		System.Nullable<int> IdTypuCeny { get; set; }
		System.Nullable<decimal> CenaStala { get; set; }
		System.Nullable<bool> CenaStalaBruttoNetto { get; set; }
		System.Nullable<int> RodzajRabatu { get; set; }
	}
}
