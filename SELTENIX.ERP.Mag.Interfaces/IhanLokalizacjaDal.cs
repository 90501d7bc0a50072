using System;
using System.Data.Linq;

namespace SELTENIX.ERP.Mag.Interfaces
{
	/// <summary>
	/// Persisted columns of the [dbo].[hanLokalizacja] row, as the data layer hands them to the business objects.
	/// </summary>
	public interface IhanLokalizacjaDal
	{
		long IdLokalizacji { get; }
		string Nazwa { get; set; }
		string NazwaKrotka { get; set; }
		string NIP { get; set; }
		string Regon { get; set; }
		string KRS { get; set; }
		System.Nullable<bool> CzyPodatnikUE { get; set; }
		System.Nullable<long> IdAdresu { get; set; }
		System.Nullable<long> IdNadlokalizacji { get; set; }
		string SciezkaDrzewka { get; set; }
		string NumerGLN { get; set; }
		System.Nullable<long> IdKonfiguracji { get; set; }
		string Symbol { get; set; }
		string Kod { get; set; }
	}
}
