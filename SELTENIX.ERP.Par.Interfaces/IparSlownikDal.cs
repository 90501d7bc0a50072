using System;
using System.Data.Linq;

namespace SELTENIX.ERP.Par.Interfaces
{
	/// <summary>
	/// Persisted columns of the [dbo].[parSlownik] row, as the data layer hands them to the business objects.
	/// </summary>
	public interface IparSlownikDal
	{
		long IdSlownika { get; }
		int IdTabeli { get; set; }
		long IdParametru { get; set; }
		string Nazwa { get; set; }
		string Wartosc { get; set; }
		System.Nullable<decimal> Kolejnosc { get; set; }
	}
}
