using System;
using System.Data.Linq;

namespace SELTENIX.ERP.Mag.Interfaces
{
	/// <summary>
	/// Persisted columns of the [dbo].[finTypDrukuBankowego] row, as the data layer hands them to the business objects.
	/// </summary>
	public interface IfinTypDrukuBankowegoDal
	{
		int IdTypuDruku { get; }
		string Nazwa { get; set; }
	}
}
