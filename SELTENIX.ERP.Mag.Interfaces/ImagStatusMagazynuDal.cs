using System;
using System.Data.Linq;

namespace SELTENIX.ERP.Mag.Interfaces
{
	/// <summary>
	/// Persisted columns of the [dbo].[magStatusMagazynu] row, as the data layer hands them to the business objects.
	/// </summary>
	public interface ImagStatusMagazynuDal
	{
		int IdStatusu { get; }
		string Nazwa { get; set; }
		string Opis { get; set; }
	}
}
