using System.Collections.Generic;

namespace SELTENIX.ERP.EDI.Interfaces
{
	/// <summary>
	/// An order as a business object, with its variant and its lines.
	/// </summary>
	public interface IediZamowienie : IediZamowienieDal
	{
		IediWariant ediWariant { get; set; }
		IEnumerable<IediZamowieniePozycja> ediZamowieniePozycjas { get; set; }
	}
}
