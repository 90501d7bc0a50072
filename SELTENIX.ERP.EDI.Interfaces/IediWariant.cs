using System.Collections.Generic;

namespace SELTENIX.ERP.EDI.Interfaces
{
	/// <summary>
	/// An EDI variant as a business object, with the trade documents, the entries and the orders that use it.
	/// </summary>
	public interface IediWariant : IediWariantDal
	{
		IEnumerable<IediDokumentHandlowy> ediDokumentHandlowys { get; set; }
		IEnumerable<IediWariantPozycja> ediWariantPozycjas { get; set; }
		IEnumerable<IediZamowienie> ediZamowienies { get; set; }
	}
}
