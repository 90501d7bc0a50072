using System;
using System.Data.Linq;

namespace SELTENIX.ERP.Mag.Interfaces
{
	/// <summary>
	/// Persisted columns of the [dbo].[towDefinicjaKalkulatoraCen] row, as the data layer hands them to the business objects.
	/// </summary>
	public interface ItowDefinicjaKalkulatoraCenDal
	{
		int IdDefinicji { get; }
		string Nazwa { get; set; }
		string SQL { get; set; }
	}
}
