using System;
using System.Data.Linq;

namespace SELTENIX.ERP.Mag.Interfaces
{
	/// <summary>
	/// Persisted columns of the [dbo].[towTypReceptury] row, as the data layer hands them to the business objects.
	/// </summary>
	public interface ItowTypRecepturyDal
	{
		int IdTypuReceptury { get; }
		string Nazwa { get; set; }
		string TypReceptury { get; set; }
	}
}
