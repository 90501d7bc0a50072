using System;
using System.Data.Linq;

namespace SELTENIX.ERP.Mag.Interfaces
{
	/// <summary>
	/// Persisted columns of the [dbo].[hanGrupaPozycjiDokumentuHandlowego] row, as the data layer hands them to the business objects.
	/// </summary>
	public interface IhanGrupaPozycjiDokumentuHandlowegoDal
	{
		System.Int64 IdGrupyPozycji { get; }
		System.Nullable<System.Int64> IdTowaru { get; set; }
		string Nazwa { get; set; }
		string Opis { get; set; }
		System.Nullable<decimal> CenaNetto { get; set; }
		System.Nullable<decimal> CenaBrutto { get; set; }
		System.Nullable<decimal> Rabat { get; set; }
		System.Nullable<decimal> RabatDokumentu { get; set; }
		System.Nullable<decimal> CenaNettoPoRabacie { get; set; }
		System.Nullable<decimal> CenaBruttoPoRabacie { get; set; }
		System.Nullable<decimal> Ilosc { get; set; }
		System.Nullable<int> IdJednostkiMiary { get; set; }
		System.Nullable<int> IdStawkiVat { get; set; }
		System.Nullable<decimal> WartoscStawkiVat { get; set; }
		System.Nullable<decimal> WartoscNetto { get; set; }
		System.Nullable<decimal> WartoscBrutto { get; set; }
		System.Nullable<decimal> WartoscNettoBazowa { get; set; }
		System.Nullable<decimal> WartoscBruttoBazowa { get; set; }
	}
}
