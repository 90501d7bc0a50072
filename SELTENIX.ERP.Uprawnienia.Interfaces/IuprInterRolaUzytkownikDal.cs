using System;
using System.Data.Linq;

namespace SELTENIX.ERP.Uprawnienia.Interfaces
{
	/// <summary>
	/// Persisted columns of the [dbo].[uprInterRolaUzytkownik] row, as the data layer hands them to the business objects.
	/// </summary>
	public interface IuprInterRolaUzytkownikDal
	{
		int IdRoliUzytkownika { get; }
		System.Nullable<int> IdRoli { get; set; }
		System.Nullable<int> IdUzytkownika { get; set; }
	}
}
