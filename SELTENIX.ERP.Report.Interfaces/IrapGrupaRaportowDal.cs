using System;
using System.Data.Linq;

namespace SELTENIX.ERP.Report.Interfaces
{
	/// <summary>
	/// Persisted columns of the [dbo].[rapGrupaRaportow] row, as the data layer hands them to the business objects.
	/// </summary>
	public interface IrapGrupaRaportowDal
	{
		long IdGrupyRaportow { get; }
		string Nazwa { get; set; }
	}
}
