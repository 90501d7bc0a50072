using System.Collections.Generic;

namespace SELTENIX.ERP.Mag.Interfaces
{
	/// <summary>
	/// Business object over the [dbo].[prdZleceniePozycja] row: its columns and the related objects that are read through it.
	/// </summary>
	public interface IprdZleceniePozycja : IprdZleceniePozycjaDal
	{
		IprdZlecenie prdZlecenie { get; set; }
		ItowJednostkaMiary towJednostkaMiary { get; set; }
		ItowKodKreskowy towKodKreskowy { get; set; }
		ItowTowar towProdukt { get; set; }
		ItowReceptura towReceptura { get; set; }
		IList<IprdInterKosztPozycjiZlecenia> prdInterKosztPozycjiZlecenias { get; set; }
	}
}
