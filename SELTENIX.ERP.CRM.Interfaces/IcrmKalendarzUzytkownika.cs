namespace SELTENIX.ERP.CRM.Interfaces
{
	/// <summary>
	/// A user's view of a calendar, with the calendar.
	/// </summary>
	public interface IcrmKalendarzUzytkownika : IcrmKalendarzUzytkownikaDal
	{
		IcrmKalendarz crmKalendarz { get; set; }
	}
}
