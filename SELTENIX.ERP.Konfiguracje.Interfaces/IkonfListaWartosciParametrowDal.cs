using System;
using System.Data.Linq;

namespace SELTENIX.ERP.Konfiguracje.Interfaces
{
	/// <summary>
	/// Persisted columns of the [dbo].[konfListaWartosciParametrow] row, as the data layer hands them to the business objects.
	/// </summary>
	public interface IkonfListaWartosciParametrowDal
	{
		int IdListyWartosci { get; }
		string MiejsceWSystemie { get; set; }
		string Nazwa { get; set; }
		System.Nullable<int> IdUzytkownika { get; set; }
		System.Nullable<bool> Domyslna { get; set; }
	}
}
