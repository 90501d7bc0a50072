using System;
using System.Data.Linq;

namespace SELTENIX.ERP.Mag.Interfaces
{
	/// <summary>
	/// Persisted columns of the [dbo].[hanStatusPotwierdzeniaDokumentuFinansowego] row, as the data layer hands them to the business objects.
	/// </summary>
	public interface IhanStatusPotwierdzeniaDokumentuFinansowegoDal
	{
		int Status { get; set; }
		string Nazwa { get; set; }
	}
}
