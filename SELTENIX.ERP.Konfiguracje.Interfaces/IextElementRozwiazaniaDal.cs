using System;
using System.Data.Linq;

namespace SELTENIX.ERP.Konfiguracje.Interfaces
{
	/// <summary>
	/// Persisted columns of the [dbo].[extElementRozwiazania] row, as the data layer hands them to the business objects.
	/// </summary>
	public interface IextElementRozwiazaniaDal
	{
		int IdElementu { get; }
		string Nazwa { get; set; }
		System.Nullable<byte> TypZawartosci { get; set; }
		byte[] ZawartoscBin { get; set; }
		string ZawartoscTekst { get; set; }
		string Typ { get; set; }
		string Sciezka { get; set; }
		string Podtyp { get; set; }
		string Opis { get; set; }
		System.Nullable<System.DateTime> DataUtworzenia { get; set; }
		System.Nullable<System.DateTime> DataModyfikacji { get; set; }
		string SumaKontrolna { get; set; }
		string Wersja { get; set; }
		System.Nullable<long> IdRozwiazania { get; set; }
		System.Nullable<bool> CzyAktywny { get; set; }
		string Strona { get; set; }
		string RodzajKlienta { get; set; }
		System.Nullable<int> Kolejnosc { get; set; }
		string KodModulu { get; set; }
		string Konfiguracja { get; set; }
	}
}
