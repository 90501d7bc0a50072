using System.Collections.Generic;

namespace SELTENIX.ERP.CRM.Interfaces
{
	/// <summary>
	/// A calendar as a business object, with its Google account, its users and its events.
	/// </summary>
	public interface IcrmKalendarz : IcrmKalendarzDal
	{
		IcrmKontoGoogle crmKontoGoogle { get; set; }
		IEnumerable<IcrmKalendarzUzytkownika> crmKalendarzUzytkownikas { get; set; }
		IEnumerable<IcrmWydarzenie> crmWydarzenies { get; set; }
	}
}
