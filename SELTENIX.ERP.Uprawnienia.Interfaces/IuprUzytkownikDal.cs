using System;
using System.Data.Linq;

namespace SELTENIX.ERP.Uprawnienia.Interfaces
{
	/// <summary>
	/// Persisted columns of the [dbo].[uprUzytkownik] row, as the data layer hands them to the business objects.
	/// </summary>
	public interface IuprUzytkownikDal
	{
		int IdUzytkownika { get; }
		string Nazwa { get; set; }
		string Haslo { get; set; }
		string Login { get; set; }
		string Opis { get; set; }
		byte[] HasloHash { get; set; }
		System.Nullable<System.DateTime> DataUtworzenia { get; set; }
		System.Nullable<System.DateTime> DataModyfikacji { get; set; }
	}
}
