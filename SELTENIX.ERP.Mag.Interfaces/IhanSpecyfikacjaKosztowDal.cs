using System;
using System.Data.Linq;

namespace SELTENIX.ERP.Mag.Interfaces
{
	/// <summary>
	/// Persisted columns of the [dbo].[hanSpecyfikacjaKosztow] row, as the data layer hands them to the business objects.
	/// </summary>
	public interface IhanSpecyfikacjaKosztowDal
	{
		long IdPozycjiKosztowej { get; set; }
		long IdPozycjiPartii { get; set; }
		decimal Wartosc { get; set; }
	}
}
