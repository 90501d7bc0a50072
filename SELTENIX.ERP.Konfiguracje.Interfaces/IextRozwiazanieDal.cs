using System;
using System.Data.Linq;

namespace SELTENIX.ERP.Konfiguracje.Interfaces
{
	/// <summary>
	/// Persisted columns of the [dbo].[extRozwiazanie] row, as the data layer hands them to the business objects.
	/// </summary>
	public interface IextRozwiazanieDal
	{
		long IdRozwiazania { get; }
		System.Nullable<System.Guid> Guid { get; set; }
		string Nazwa { get; set; }
		System.Nullable<System.DateTime> DataUtworzenia { get; set; }
		System.Nullable<System.DateTime> DataModyfikacji { get; set; }
		string Tworca { get; set; }
		string Typ { get; set; }
		string Konfiguracja { get; set; }
		string Opis { get; set; }
		System.Nullable<bool> CzyAktywne { get; set; }
		string Wersja { get; set; }
		string NazwaKodowa { get; set; }
		string KonfiguracjaClient { get; set; }
		string KonfiguracjaServer { get; set; }
	}
}
