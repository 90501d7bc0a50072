using System;
using System.Data.Linq;

namespace SELTENIX.ERP.Mag.Interfaces
{
	/// <summary>
	/// Persisted columns of the [dbo].[hanPozycjaDokumentuHandlowego] row, as the data layer hands them to the business objects.
	/// </summary>
	public interface IhanPozycjaDokumentuHandlowegoDal
	{
		long IdPozycji { get; }
		long IdDokumentu { get; set; }
		System.Nullable<long> IdTowaru { get; set; }
		string Nazwa { get; set; }
		System.Nullable<byte> RodzajTowaru { get; set; }
		string Opis { get; set; }
		System.Nullable<decimal> CenaNetto { get; set; }
		System.Nullable<decimal> CenaBrutto { get; set; }
		System.Nullable<decimal> Rabat { get; set; }
		System.Nullable<decimal> RabatDokumentu { get; set; }
		System.Nullable<decimal> CenaNettoPoRabacie { get; set; }
		System.Nullable<decimal> CenaBruttoPoRabacie { get; set; }
		System.Nullable<int> IdStawkiVat { get; set; }
		System.Nullable<decimal> WartoscStawkiVat { get; set; }
		System.Nullable<int> IdJednostkiMiary { get; set; }
		System.Nullable<decimal> Ilosc { get; set; }
		System.Nullable<decimal> Przelicznik { get; set; }
		System.Nullable<decimal> IloscWJednostcePodstawowej { get; set; }
		System.Nullable<long> IdPozOryginalnej { get; set; }
		System.Nullable<long> IdPozKorygowanej { get; set; }
		System.Nullable<long> IdPozOstatniej { get; set; }
		System.Nullable<System.DateTime> Data { get; set; }
		System.Nullable<int> LP { get; set; }
		System.Nullable<long> IdLokalizacjiMagazynu { get; set; }
		System.Nullable<long> IdPartii { get; set; }
		int IdMetodyWydawaniaTowaru { get; set; }
		string IdS { get; set; }
		System.Nullable<long> IdParagonu { get; set; }
		System.Nullable<decimal> CenaBruttoZakupu { get; set; }
		string Indeks { get; set; }
		System.Nullable<decimal> WartoscNetto { get; set; }
		System.Nullable<decimal> WartoscBrutto { get; set; }
		System.Nullable<decimal> WartoscNettoBazowa { get; set; }
		System.Nullable<decimal> WartoscBruttoBazowa { get; set; }
		bool CzyPozycjaKosztowa { get; set; }
		System.Nullable<int> IdFunduszuPromocji { get; set; }
		System.Nullable<decimal> WagaBrutto { get; set; }
		System.Nullable<long> IdGrupyPozycji { get; set; }
		string KodPromocji { get; set; }
	}
}
