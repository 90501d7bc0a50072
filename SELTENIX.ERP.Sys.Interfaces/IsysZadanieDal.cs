using System;
using System.Data.Linq;

namespace SELTENIX.ERP.Sys.Interfaces
{
	/// <summary>
	/// Columns of the [dbo].[sysZadanie] row that the data layer shows under another type than its own.
	/// </summary>
	public interface IsysZadanieDal
	{
		byte[] Rezultat { get; set; }
	}
}
