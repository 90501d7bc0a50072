using System;
using System.Data.Linq;

namespace SELTENIX.ERP.Mag.Interfaces
{
	/// <summary>
	/// Persisted columns of the [dbo].[wspTypElementuKontaktu] row, as the data layer hands them to the business objects.
	/// </summary>
	public interface IwspTypElementuKontaktuDal
	{
		int IdTypu { get; }
		string Nazwa { get; set; }
	}
}
