using System;
using System.Data.Linq;

namespace SELTENIX.ERP.Mag.Interfaces
{
	/// <summary>
	/// Persisted columns of the [dbo].[hanLokalizacjaHistoria] row, as the data layer hands them to the business objects.
	/// </summary>
	public interface IhanLokalizacjaHistoriaDal
	{
		Int64 IdHistorii { get; set; }
		Int64 IdLokalizacji { get; set; }
		DateTime Data { get; set; }
		String Nazwa { get; set; }
		String NazwaKrotka { get; set; }
		String NIP { get; set; }
		String Regon { get; set; }
		String KRS { get; set; }
		Boolean? CzyPodatnikUE { get; set; }
		Int64? IdAdresu { get; set; }
		Int64? IdNadlokalizacji { get; set; }
		String SciezkaDrzewka { get; set; }
	}
}
