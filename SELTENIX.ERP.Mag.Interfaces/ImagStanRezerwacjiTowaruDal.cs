using System;
using System.Data.Linq;

namespace SELTENIX.ERP.Mag.Interfaces
{
	/// <summary>
	/// Persisted columns of the [dbo].[magStanRezerwacjiTowaru] row, as the data layer hands them to the business objects.
	/// </summary>
	public interface ImagStanRezerwacjiTowaruDal
	{
		long IdLokalizacji { get; set; }
		long IdTowaru { get; set; }
		decimal IloscDostepna { get; set; }
		decimal IloscZarezerwowana { get; set; }
		decimal IloscZablokowana { get; set; }
		decimal IloscWEdycji { get; set; }
		long IdRekordu { get; }
	}
}
