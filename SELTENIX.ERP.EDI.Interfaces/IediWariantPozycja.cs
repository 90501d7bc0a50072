namespace SELTENIX.ERP.EDI.Interfaces
{
	/// <summary>
	/// An entry of an EDI variant, with its variant.
	/// </summary>
	public interface IediWariantPozycja : IediWariantPozycjaDal
	{
		IediWariant ediWariant { get; set; }
	}
}
