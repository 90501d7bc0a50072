using System;
using System.Data.Linq;

namespace SELTENIX.ERP.Mag.Interfaces
{
	/// <summary>
	/// Persisted columns of the [dbo].[hanPrzedplataDokumentuHandlowego] row, as the data layer hands them to the business objects.
	/// </summary>
	public interface IhanPrzedplataDokumentuHandlowegoDal
	{
		long IdPrzeplaty { get; }
		long IdDokumentu { get; set; }
		long IdRozrachunku { get; set; }
		decimal Wartosc { get; set; }
	}
}
