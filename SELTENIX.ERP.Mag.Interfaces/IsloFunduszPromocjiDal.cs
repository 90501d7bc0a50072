using System;
using System.Data.Linq;

namespace SELTENIX.ERP.Mag.Interfaces
{
	/// <summary>
	/// Persisted columns of the [dbo].[sloFunduszPromocji] row, as the data layer hands them to the business objects.
	/// </summary>
	public interface IsloFunduszPromocjiDal
	{
		int IdFunduszu { get; }
		string Nazwa { get; set; }
		int SposobNaliczania { get; set; }
		System.Nullable<decimal> StawkaNaliczenia { get; set; }
	}
}
