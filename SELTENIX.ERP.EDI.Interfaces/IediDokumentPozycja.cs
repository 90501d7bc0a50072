namespace SELTENIX.ERP.EDI.Interfaces
{
	/// <summary>
	/// A line of an EDI document, with its document.
	/// </summary>
	public interface IediDokumentPozycja : IediDokumentPozycjaDal
	{
		IediDokument ediDokument { get; set; }
	}
}
