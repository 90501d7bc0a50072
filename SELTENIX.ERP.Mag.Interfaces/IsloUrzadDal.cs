using System;
using System.Data.Linq;

namespace SELTENIX.ERP.Mag.Interfaces
{
	/// <summary>
	/// Persisted columns of the [dbo].[sloUrzad] row, as the data layer hands them to the business objects.
	/// </summary>
	public interface IsloUrzadDal
	{
		long IdUrzedu { get; }
		int IdTypuUrzedu { get; set; }
		string Nazwa { get; set; }
		string IdS { get; set; }
		System.Nullable<long> IdAdresu { get; set; }
	}
}
