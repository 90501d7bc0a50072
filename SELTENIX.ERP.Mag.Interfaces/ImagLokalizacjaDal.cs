using System;
using System.Data.Linq;

namespace SELTENIX.ERP.Mag.Interfaces
{
	/// <summary>
	/// Persisted columns of the [dbo].[magLokalizacja] row, as the data layer hands them to the business objects.
	/// </summary>
	public interface ImagLokalizacjaDal
	{
		long IdLokalizacji { get; }
		string Nazwa { get; set; }
		string Symbol { get; set; }
		System.Nullable<long> IdNadlokalizacji { get; set; }
		string SciezkaDrzewka { get; set; }
		System.Nullable<int> IdStatusu { get; set; }
		System.Nullable<long> IdAdresu { get; set; }
		string Opis { get; set; }
		byte[] WersjaRekordu { get; set; }
		string IdS { get; set; }
		System.Nullable<System.Guid> IdSesji { get; set; }
		System.Nullable<long> IdLokalizacjiHandlowej { get; set; }
	}
}
