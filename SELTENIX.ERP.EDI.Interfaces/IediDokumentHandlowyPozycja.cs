namespace SELTENIX.ERP.EDI.Interfaces
{
	/// <summary>
	/// A line of a trade document, with its document.
	/// </summary>
	public interface IediDokumentHandlowyPozycja : IediDokumentHandlowyPozycjaDal
	{
		IediDokumentHandlowy ediDokumentHandlowy { get; set; }
	}
}
