using System.Collections.Generic;

namespace SELTENIX.ERP.Mag.Interfaces
{
	/// <summary>
	/// Business object over the [dbo].[towRecepturaPozycja] row: its columns and the related objects that are read through it.
	/// </summary>
	public interface ItowRecepturaPozycja : ItowRecepturaPozycjaDal
	{
		ImagLokalizacja magLokalizacja { get; set; }
		ItowJednostkaMiary towJednostkaMiary { get; set; }
		ItowKodKreskowy towKodKreskowy { get; set; }
		ItowReceptura towReceptura { get; set; }
		ItowTowar towTowar { get; set; }
		IList<IprdInterKosztPozycjiZlecenia> prdInterKosztPozycjiZlecenias { get; set; }
	}
}
