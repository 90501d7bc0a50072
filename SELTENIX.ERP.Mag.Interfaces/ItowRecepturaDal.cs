using System;
using System.Data.Linq;

namespace SELTENIX.ERP.Mag.Interfaces
{
	/// <summary>
	/// Persisted columns of the [dbo].[towReceptura] row, as the data layer hands them to the business objects.
	/// </summary>
	public interface ItowRecepturaDal
	{
		long IdReceptury { get; }
		System.Nullable<int> IdTypuReceptury { get; set; }
		System.Nullable<long> IdTowaru { get; set; }
		string NazwaReceptury { get; set; }
		string SciezkaDrzewka { get; set; }
		System.Nullable<int> IdMagazynu { get; set; }
		string Opis { get; set; }
		bool CzyDomyslna { get; set; }
		System.Nullable<long> Aktywna { get; set; }
		System.Nullable<int> IdJednostki { get; set; }
		System.Nullable<decimal> Ilosc { get; set; }
		System.Nullable<long> IdKoduKreskowego { get; set; }
		System.Nullable<System.DateTime> DataUtworzenia { get; set; }
		System.Nullable<long> IdRecepturySzablonu { get; set; }
	}
}
