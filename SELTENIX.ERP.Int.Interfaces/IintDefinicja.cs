using System.Collections.Generic;

namespace SELTENIX.ERP.Int.Interfaces
{
	/// <summary>
	/// An integration definition as a business object, with its payment mappings, status mappings and entries.
	/// </summary>
	public interface IintDefinicja : IintDefinicjaDal
	{
		IEnumerable<IintMapowaniePlatnosci> intMapowaniePlatnoscis { get; set; }
		IEnumerable<IintMapowanieStatusow> intMapowanieStatusows { get; set; }
		IEnumerable<IintPozycjaDefinicji> intPozycjaDefinicjis { get; set; }
	}
}
