namespace SELTENIX.ERP.EDI.Interfaces
{
	/// <summary>
	/// A contractor's EDI variant as a business object.
	/// </summary>
	public interface IediWariantKontrahenta : IediWariantKontrahentaDal
	{
	}
}
