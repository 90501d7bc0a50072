using System;
using System.Data.Linq;

namespace SELTENIX.ERP.Mag.Interfaces
{
	/// <summary>
	/// Persisted columns of the [dbo].[finTypKasy] row, as the data layer hands them to the business objects.
	/// </summary>
	public interface IfinTypKasyDal
	{
		int IdTypuKasy { get; }
		string Nazwa { get; set; }
		string Symbol { get; set; }
	}
}
