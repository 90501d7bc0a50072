using System;
using System.Data.Linq;

namespace SELTENIX.ERP.Mag.Interfaces
{
	/// <summary>
	/// Persisted columns of the [dbo].[towGrupaTowaru] row, as the data layer hands them to the business objects.
	/// </summary>
	public interface ItowGrupaTowaruDal
	{
		int IdGrupy { get; }
		string Nazwa { get; set; }
		string Opis { get; set; }
		string IdS { get; set; }
	}
}
