using System;
using System.Data.Linq;

namespace SELTENIX.ERP.Mag.Interfaces
{
	/// <summary>
	/// Persisted columns of the [dbo].[sloRodzajOperacjiFinansowej] row, as the data layer hands them to the business objects.
	/// </summary>
	public interface IsloRodzajOperacjiFinansowejDal
	{
		string Nazwa { get; set; }
		int IdTypuDokumentu { get; set; }
		int IdRodzajuOperacji { get; }
	}
}
