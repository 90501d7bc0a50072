using System;
using System.Data.Linq;

namespace SELTENIX.ERP.Mag.Interfaces
{
	/// <summary>
	/// Persisted columns of the [dbo].[sloPriorytet] row, as the data layer hands them to the business objects.
	/// </summary>
	public interface IsloPriorytetDal
	{
		int IdPriorytetu { get; set; }
		string Nazwa { get; set; }
	}
}
