namespace SELTENIX.ERP.CRM.Interfaces
{
	/// <summary>
	/// A participant of an event, with the event.
	/// </summary>
	public interface IcrmUczestnikWydarzenia : IcrmUczestnikWydarzeniaDal
	{
		IcrmWydarzenie crmWydarzenie { get; set; }
	}
}
