using System;
using System.Data.Linq;

namespace SELTENIX.ERP.Par.Interfaces
{
	/// <summary>
	/// Persisted columns of the [dbo].[parTypParametru] row, as the data layer hands them to the business objects.
	/// </summary>
	public interface IparTypParametruDal
	{
		int IdTypu { get; set; }
		string Nazwa { get; set; }
	}
}
