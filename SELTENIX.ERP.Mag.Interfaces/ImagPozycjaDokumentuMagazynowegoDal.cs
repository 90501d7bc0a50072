using System;
using System.Data.Linq;

namespace SELTENIX.ERP.Mag.Interfaces
{
	/// <summary>
	/// Persisted columns of the [dbo].[magPozycjaDokumentuMagazynowego] row, as the data layer hands them to the business objects.
	/// </summary>
	public interface ImagPozycjaDokumentuMagazynowegoDal
	{
		long IdPozycji { get; }
		long IdDokumentuMagazynowego { get; set; }
		long IdTowaru { get; set; }
		string Nazwa { get; set; }
		System.Nullable<byte> RodzajTowaru { get; set; }
		string Opis { get; set; }
		System.Nullable<decimal> CenaNettoUzgodniona { get; set; }
		System.Nullable<decimal> CenaBruttoUzgodniona { get; set; }
		System.Nullable<decimal> RabatUzgodniony { get; set; }
		System.Nullable<decimal> RabatUzgodnionyDokumentu { get; set; }
		System.Nullable<decimal> CenaNettoUzgodnionaPoRabacie { get; set; }
		System.Nullable<decimal> CenaBruttoUzgodnionaPoRabacie { get; set; }
		System.Nullable<int> IdStawkiVat { get; set; }
		System.Nullable<decimal> WartoscStawkiVat { get; set; }
		System.Nullable<int> IdJednostkiMiary { get; set; }
		System.Nullable<decimal> Ilosc { get; set; }
		System.Nullable<decimal> Przelicznik { get; set; }
		System.Nullable<decimal> IloscWJednostcePodstawowej { get; set; }
		System.Nullable<System.DateTime> Data { get; set; }
		System.Nullable<int> LP { get; set; }
		int IdMetodyWydawaniaTowaru { get; set; }
		System.Nullable<long> IdPozycjiDoZwrotu { get; set; }
		System.Nullable<long> IdPozycjiDokumentuHandlowego { get; set; }
		System.Nullable<long> IdPozycjiRemanentu { get; set; }
		System.Nullable<long> IdPartii { get; set; }
		System.Nullable<long> IdPozycjiPrzesuniecia { get; set; }
		string Indeks { get; set; }
		System.Nullable<decimal> WartoscNetto { get; set; }
		System.Nullable<decimal> WartoscBrutto { get; set; }
		System.Nullable<decimal> WartoscNettoBazowa { get; set; }
		System.Nullable<decimal> WartoscBruttoBazowa { get; set; }
		System.Nullable<decimal> WagaBrutto { get; set; }
		System.Nullable<long> IdPozycjiRozliczeniaOpakowan { get; set; }
	}
}
