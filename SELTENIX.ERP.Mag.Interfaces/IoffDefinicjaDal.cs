using System;
using System.Data.Linq;

namespace SELTENIX.ERP.Mag.Interfaces
{
	/// <summary>
	/// Persisted columns of the [dbo].[offDefinicja] row, as the data layer hands them to the business objects.
	/// </summary>
	public interface IoffDefinicjaDal
	{
		int IdDefinicji { get; }
		string Nazwa { get; set; }
		System.Nullable<bool> CzyAktywna { get; set; }
		string Opis { get; set; }
		System.Nullable<bool> CzySystemowa { get; set; }
	}
}
