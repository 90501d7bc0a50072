using System;
using System.Data.Linq;

namespace SELTENIX.ERP.Mag.Interfaces
{
	/// <summary>
	/// Persisted columns of the [dbo].[sloJednostkaMiary] row, as the data layer hands them to the business objects.
	/// </summary>
	public interface IsloJednostkaMiaryDal
	{
		int IdJednostki { get; }
		string Nazwa { get; set; }
		string IdS { get; set; }
		string Opis { get; set; }
		string KodWgEcod { get; set; }
	}
}
