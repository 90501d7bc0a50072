using System;
using System.Data.Linq;

namespace SELTENIX.ERP.Mag.Interfaces
{
	/// <summary>
	/// Persisted columns of the [dbo].[towKategoria] row, as the data layer hands them to the business objects.
	/// </summary>
	public interface ItowKategoriaDal
	{
		long IdKategorii { get; set; }
		string Nazwa { get; set; }
		long? IdNadkategorii { get; set; }
		bool CzyPodkategorieSaRozlaczne { get; set; }
		string SciezkaDrzewka { get; set; }
	}
}
