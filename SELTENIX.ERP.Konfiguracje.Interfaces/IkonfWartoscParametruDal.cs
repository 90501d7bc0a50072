using System;
using System.Data.Linq;

namespace SELTENIX.ERP.Konfiguracje.Interfaces
{
	/// <summary>
	/// Persisted columns of the [dbo].[konfWartoscParametru] row, as the data layer hands them to the business objects.
	/// </summary>
	public interface IkonfWartoscParametruDal
	{
		int IdWartosciParametru { get; }
		string Nazwa { get; set; }
		string Wartosc { get; set; }
		string MiejsceWSystemie { get; set; }
		System.Nullable<int> IdListyWartosci { get; set; }
		System.Nullable<int> IdUzytkownika { get; set; }
		bool UseValue { get; set; }
	}
}
