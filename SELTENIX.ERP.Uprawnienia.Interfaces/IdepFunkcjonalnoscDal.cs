using System;
using System.Data.Linq;

namespace SELTENIX.ERP.Uprawnienia.Interfaces
{
	/// <summary>
	/// Persisted columns of the [dbo].[depFunkcjonalnosc] row, as the data layer hands them to the business objects.
	/// </summary>
	public interface IdepFunkcjonalnoscDal
	{
		int IdFunkcjonalnosci { get; }
		string Nazwa { get; set; }
		System.Nullable<bool> CzyAktywna { get; set; }
		System.Nullable<bool> StopniowanieDostepu { get; set; }
		string AppVars { get; set; }
	}
}
