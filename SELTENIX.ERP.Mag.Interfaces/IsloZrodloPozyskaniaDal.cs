using System;
using System.Data.Linq;

namespace SELTENIX.ERP.Mag.Interfaces
{
	/// <summary>
	/// Persisted columns of the [dbo].[sloZrodloPozyskania] row, as the data layer hands them to the business objects.
	/// </summary>
	public interface IsloZrodloPozyskaniaDal
	{
		int IdZrodlaPozyskania { get; }
		string Nazwa { get; set; }
	}
}
