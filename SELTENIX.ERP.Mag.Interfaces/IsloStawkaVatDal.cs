using System;
using System.Data.Linq;

namespace SELTENIX.ERP.Mag.Interfaces
{
	/// <summary>
	/// Persisted columns of the [dbo].[sloStawkaVat] row, as the data layer hands them to the business objects.
	/// </summary>
	public interface IsloStawkaVatDal
	{
		int IdStawkiVat { get; }
		string Nazwa { get; set; }
		System.Nullable<decimal> Wartosc { get; set; }
	}
}
