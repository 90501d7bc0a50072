using System;
using System.Data.Linq;

namespace SELTENIX.ERP.Mag.Interfaces
{
	/// <summary>
	/// Persisted columns of the [dbo].[towRecepturaPozycja] row, as the data layer hands them to the business objects.
	/// </summary>
	public interface ItowRecepturaPozycjaDal
	{
		long IdPozycjiReceptury { get; }
		System.Nullable<long> IdReceptury { get; set; }
		System.Nullable<long> IdTowaru { get; set; }
		System.Nullable<decimal> Ilosc { get; set; }
		System.Nullable<decimal> CenaSprzedazy { get; set; }
		System.Nullable<long> IdMagazynu { get; set; }
		decimal CenaZakupuNetto { get; set; }
		System.Nullable<int> IdJednostki { get; set; }
		decimal Przelicznik { get; set; }
		System.Nullable<int> Lp { get; set; }
		System.Nullable<long> IdKoduKreskowego { get; set; }
		string Opis { get; set; }
	}
}
