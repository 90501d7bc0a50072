namespace SELTENIX.ERP.Sta.Interfaces
{
	/// <summary>
	/// Marks a business type whose records get a status: its record view offers the "set status"
	/// command (current status and date as the command text).
	/// </summary>
	public interface IUstawStatusProvider
	{
	}
}
