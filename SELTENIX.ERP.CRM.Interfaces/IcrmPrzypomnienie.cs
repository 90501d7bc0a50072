namespace SELTENIX.ERP.CRM.Interfaces
{
	/// <summary>
	/// A reminder of an event, with the event.
	/// </summary>
	public interface IcrmPrzypomnienie : IcrmPrzypomnienieDal
	{
		IcrmWydarzenie crmWydarzenie { get; set; }
	}
}
