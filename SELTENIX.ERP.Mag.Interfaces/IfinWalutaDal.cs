using System;
using System.Data.Linq;

namespace SELTENIX.ERP.Mag.Interfaces
{
	/// <summary>
	/// Persisted columns of the [dbo].[finWaluta] row, as the data layer hands them to the business objects.
	/// </summary>
	public interface IfinWalutaDal
	{
		int IdWaluty { get; }
		string Symbol { get; set; }
		string Nazwa { get; set; }
		string Kraj { get; set; }
		byte[] WersjaRekordu { get; set; }
		System.Nullable<decimal> Przelicznik { get; set; }
		bool CzyWalutaBazowa { get; set; }
	}
}
