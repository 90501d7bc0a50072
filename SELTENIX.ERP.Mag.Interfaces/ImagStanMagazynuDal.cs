using System;
using System.Data.Linq;

namespace SELTENIX.ERP.Mag.Interfaces
{
	/// <summary>
	/// Persisted columns of the [dbo].[magStanMagazynu] row, as the data layer hands them to the business objects.
	/// </summary>
	public interface ImagStanMagazynuDal
	{
		long IdLokalizacji { get; set; }
		long IdPartii { get; set; }
		decimal Ilosc { get; set; }
		decimal IloscZablokowana { get; set; }
		decimal IloscZarezerwowana { get; set; }
		long IdTowaru { get; set; }
		decimal IloscWEdycji { get; set; }
		long IdRekordu { get; }
	}
}
