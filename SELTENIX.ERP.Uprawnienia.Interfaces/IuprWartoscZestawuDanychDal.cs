using System;
using System.Data.Linq;

namespace SELTENIX.ERP.Uprawnienia.Interfaces
{
	/// <summary>
	/// Persisted columns of the [dbo].[uprWartoscZestawuDanych] row, as the data layer hands them to the business objects.
	/// </summary>
	public interface IuprWartoscZestawuDanychDal
	{
		int IdWartosci { get; }
		string Nazwa { get; set; }
		string Wartosc { get; set; }
		int IdZestawuDanych { get; set; }
		string PermissionPropertyName { get; set; }
		string WartoscSql { get; set; }
		string Guids { get; set; }
	}
}
