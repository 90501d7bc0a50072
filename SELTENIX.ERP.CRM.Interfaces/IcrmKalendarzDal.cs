using System;
using System.Data.Linq;

namespace SELTENIX.ERP.CRM.Interfaces
{
	/// <summary>
	/// Persisted columns of the [dbo].[crmKalendarz] row, as the data layer hands them to the business objects.
	/// </summary>
	public interface IcrmKalendarzDal
	{
		int IdKalendarza { get; }
		string Nazwa { get; set; }
		System.Nullable<int> Kolor { get; set; }
		System.Nullable<int> IdUzytkownika { get; set; }
		bool SynchroGoogle { get; set; }
		System.Nullable<int> IdKontaGoogle { get; set; }
		string GoogleUri { get; set; }
		bool SynchroOutlook { get; set; }
		string KalendarzOutlook { get; set; }
		string NazwaKomputera { get; set; }
		string TypSynchroOutlook { get; set; }
	}
}
