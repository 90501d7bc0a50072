using System;
using System.Data.Linq;

namespace SELTENIX.ERP.Mag.Interfaces
{
	/// <summary>
	/// Persisted columns of the [dbo].[towTabelaCen] row, as the data layer hands them to the business objects.
	/// </summary>
	public interface ItowTabelaCenDal
	{
		int IdTabeli { get; }
		string Nazwa { get; set; }
	}
}
