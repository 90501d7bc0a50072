using System;
using System.Data.Linq;

namespace SELTENIX.ERP.EDI.Interfaces
{
	/// <summary>
	/// Persisted columns of the [dbo].[ediDokumentHandlowyPozycja] row, as the data layer hands them to the business objects.
	/// </summary>
	public interface IediDokumentHandlowyPozycjaDal
	{
		long IdPozycji { get; }
		long IdDokumentu { get; set; }
		System.Nullable<int> NrLinii { get; set; }
		string KodKreskowy { get; set; }
		string NazwaProduktu { get; set; }
		System.Nullable<decimal> Ilosc { get; set; }
		string JednostkaMiary { get; set; }
		System.Nullable<decimal> StawkaVat { get; set; }
		System.Nullable<decimal> CenaNetto { get; set; }
		System.Nullable<decimal> CenaBrutto { get; set; }
		string Uwagi { get; set; }
		System.Nullable<long> IdTowaru { get; set; }
		System.Nullable<long> IdJednostki { get; set; }
		string IndeksProduktu { get; set; }
		System.Nullable<decimal> Rabat { get; set; }
		System.Nullable<decimal> RabatDokumentu { get; set; }
		System.Nullable<decimal> CenaNettoPoRabacie { get; set; }
		System.Nullable<decimal> CenaBruttoPoRabacie { get; set; }
	}
}
