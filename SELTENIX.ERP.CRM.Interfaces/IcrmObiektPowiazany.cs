namespace SELTENIX.ERP.CRM.Interfaces
{
	/// <summary>
	/// A record tied to an event, with the event.
	/// </summary>
	public interface IcrmObiektPowiazany : IcrmObiektPowiazanyDal
	{
		IcrmWydarzenie crmWydarzenie { get; set; }
	}
}
