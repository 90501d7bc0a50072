using System.Collections.Generic;

namespace SELTENIX.ERP.CRM.Interfaces
{
	/// <summary>
	/// An event as a business object, with its calendar, its tied records, its reminders and its participants.
	/// </summary>
	public interface IcrmWydarzenie : IcrmWydarzenieDal
	{
		IcrmKalendarz crmKalendarz { get; set; }
		IEnumerable<IcrmObiektPowiazany> crmObiektPowiazanys { get; set; }
		IEnumerable<IcrmPrzypomnienie> crmPrzypomnienies { get; set; }
		IEnumerable<IcrmUczestnikWydarzenia> crmUczestnikWydarzenias { get; set; }
	}
}
