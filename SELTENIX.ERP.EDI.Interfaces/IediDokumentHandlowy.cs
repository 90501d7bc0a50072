using System.Collections.Generic;

namespace SELTENIX.ERP.EDI.Interfaces
{
	/// <summary>
	/// A trade document as a business object, with its variant and its lines.
	/// </summary>
	public interface IediDokumentHandlowy : IediDokumentHandlowyDal
	{
		IediWariant ediWariant { get; set; }
		IEnumerable<IediDokumentHandlowyPozycja> ediDokumentHandlowyPozycjas { get; set; }
	}
}
