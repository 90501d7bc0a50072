using System;
using System.Data.Linq;

namespace SELTENIX.ERP.CRM.Interfaces
{
	/// <summary>
	/// Persisted columns of the [dbo].[crmKalendarzUzytkownika] row, as the data layer hands them to the business objects.
	/// </summary>
	public interface IcrmKalendarzUzytkownikaDal
	{
		int IdKalendarza { get; set; }
		int IdUzytkownika { get; set; }
		string Nazwa { get; set; }
		System.Nullable<int> Kolor { get; set; }
		bool CzyZaznaczony { get; set; }
	}
}
