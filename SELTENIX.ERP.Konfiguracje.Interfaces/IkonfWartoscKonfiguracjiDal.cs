using System;
using System.Data.Linq;

namespace SELTENIX.ERP.Konfiguracje.Interfaces
{
	/// <summary>
	/// Persisted columns of the [dbo].[konfWartoscKonfiguracji] row, as the data layer hands them to the business objects.
	/// </summary>
	public interface IkonfWartoscKonfiguracjiDal
	{
		int IdUzytkownika { get; set; }
		string Wartosc { get; set; }
		string NazwaMaszyny { get; set; }
		string Klucz { get; set; }
		System.Nullable<System.DateTime> DataModyfikacji { get; set; }
		long IdWartosciKonfiguracji { get; }
		string Guids { get; set; }
	}
}
