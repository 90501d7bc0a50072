namespace SELTENIX.ERP.EDI.Interfaces
{
	/// <summary>
	/// A line of an order, with its order.
	/// </summary>
	public interface IediZamowieniePozycja : IediZamowieniePozycjaDal
	{
		IediZamowienie ediZamowienie { get; set; }
	}
}
