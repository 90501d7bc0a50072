using System;
using System.Data.Linq;

namespace SELTENIX.ERP.Mag.Interfaces
{
	/// <summary>
	/// Persisted columns of the [dbo].[towTypTowaru] row, as the data layer hands them to the business objects.
	/// </summary>
	public interface ItowTypTowaruDal
	{
		int IdTypu { get; set; }
		string Nazwa { get; set; }
		bool CzyKontrolaStanow { get; set; }
		bool CzyObslugaReceptur { get; set; }
		bool CzySystemowy { get; set; }
	}
}
