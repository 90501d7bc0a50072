using System;
using System.Data.Linq;

namespace SELTENIX.ERP.Mag.Interfaces
{
	/// <summary>
	/// Persisted columns of the [dbo].[sloWojewodztwo] row, as the data layer hands them to the business objects.
	/// </summary>
	public interface IsloWojewodztwoDal
	{
		int IdWojewodztwa { get; }
		string Nazwa { get; set; }
	}
}
