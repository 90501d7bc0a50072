using System;
using System.Data.Linq;

namespace SELTENIX.ERP.Mag.Interfaces
{
	/// <summary>
	/// Persisted columns of the [dbo].[sloTypMarza] row, as the data layer hands them to the business objects.
	/// </summary>
	public interface IsloTypMarzaDal
	{
		int IdTypuMarza { get; }
		string Nazwa { get; set; }
	}
}
