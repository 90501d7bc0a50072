using System;
using System.Data.Linq;

namespace SELTENIX.ERP.CRM.Interfaces
{
	/// <summary>
	/// Persisted columns of the [dbo].[crmPrzypomnienie] row, as the data layer hands them to the business objects.
	/// </summary>
	public interface IcrmPrzypomnienieDal
	{
		long IdPrzypomnienia { get; }
		long IdWydarzenia { get; set; }
		string Typ { get; set; }
		short CzasPrzed { get; set; }
		string JednostkaCzasu { get; set; }
		System.Nullable<System.DateTime> CzasAlarmu { get; set; }
	}
}
