using System;
using System.Data.Linq;

namespace SELTENIX.ERP.Mag.Interfaces
{
	/// <summary>
	/// Persisted columns of the [dbo].[prdPlanPozycja] row, as the data layer hands them to the business objects.
	/// </summary>
	public interface IprdPlanPozycjaDal
	{
		long IdPozycji { get; }
		long IdPlanu { get; set; }
		long IdProduktu { get; set; }
		long IdReceptury { get; set; }
		decimal Ilosc { get; set; }
		System.Nullable<System.DateTime> DataWaznosci { get; set; }
		string NumerPartii { get; set; }
		System.Nullable<decimal> KosztDodatkowy { get; set; }
		System.Nullable<int> IdJednostkiMiary { get; set; }
		System.Nullable<decimal> IloscWJednostcePodstawowej { get; set; }
		System.Nullable<decimal> Przelicznik { get; set; }
		System.Nullable<long> IdKoduKreskowego { get; set; }
		System.Nullable<System.DateTime> PlanowanaDataProdukcji { get; set; }
	}
}
