using System;
using System.Data.Linq;

namespace SELTENIX.ERP.Mag.Interfaces
{
	/// <summary>
	/// Persisted columns of the [dbo].[finOdsetkiKarne] row, as the data layer hands them to the business objects.
	/// </summary>
	public interface IfinOdsetkiKarneDal
	{
		int Id { get; }
		System.DateTime DataOd { get; set; }
		int IdTabeli { get; set; }
		decimal Stopa { get; set; }
	}
}
