using System;
using System.Data.Linq;

namespace SELTENIX.ERP.EDI.Interfaces
{
	/// <summary>
	/// Persisted columns of the [dbo].[ediWariant] row, as the data layer hands them to the business objects.
	/// </summary>
	public interface IediWariantDal
	{
		int IdWariantu { get; }
		string Nazwa { get; set; }
		string Opis { get; set; }
		System.Nullable<bool> CzyDomyslny { get; set; }
		string Typ { get; set; }
	}
}
