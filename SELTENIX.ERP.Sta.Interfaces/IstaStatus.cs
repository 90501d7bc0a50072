using System.Collections.Generic;

namespace SELTENIX.ERP.Sta.Interfaces
{
	/// <summary>
	/// A status as a business object, with its history, the records in it and its sort orders.
	/// </summary>
	public interface IstaStatus : IstaStatusDal
	{
		IEnumerable<IstaStatusHistoria> staStatusHistorias { get; set; }
		IEnumerable<IstaStatusRekordu> staStatusRekordus { get; set; }
		IEnumerable<IstaStatusSortowanie> staStatusSortowanies { get; set; }
	}
}
