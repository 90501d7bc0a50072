using System;
using System.Data.Linq;

namespace SELTENIX.ERP.Mag.Interfaces
{
	/// <summary>
	/// Persisted columns of the [dbo].[sloMetodaPlatnosci] row, as the data layer hands them to the business objects.
	/// </summary>
	public interface IsloMetodaPlatnosciDal
	{
		int IdMetody { get; }
		string Nazwa { get; set; }
		string Opis { get; set; }
	}
}
