using System.Collections.Generic;

namespace SELTENIX.ERP.EDI.Interfaces
{
	/// <summary>
	/// An EDI document as a business object, with its lines.
	/// </summary>
	public interface IediDokument : IediDokumentDal
	{
		IEnumerable<IediDokumentPozycja> ediDokumentPozycjas { get; set; }
	}
}
