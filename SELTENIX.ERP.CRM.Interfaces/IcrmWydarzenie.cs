using System.Collections.Generic;

namespace SELTENIX.ERP.CRM.Interfaces
{
	/// <summary>
	/// An event as a business object, with its calendar, its tied records, its reminders and its participants.
	/// </summary>
	public interface IcrmWydarzenie : IcrmWydarzenieDal
	{
		IcrmKalendarz crmKalendarz { get; set; }
		IList<IcrmObiektPowiazany> crmObiektPowiazanys { get; set; }
		IList<IcrmPrzypomnienie> crmPrzypomnienies { get; set; }
		IList<IcrmUczestnikWydarzenia> crmUczestnikWydarzenias { get; set; }
	}
}
