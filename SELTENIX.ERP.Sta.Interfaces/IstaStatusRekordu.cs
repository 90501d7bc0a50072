using System.Collections.Generic;

namespace SELTENIX.ERP.Sta.Interfaces
{
	/// <summary>
	/// A record's current status, with the status, its comments, its history and its attachments.
	/// </summary>
	public interface IstaStatusRekordu : IstaStatusRekorduDal
	{
		IstaStatus staStatus { get; set; }
		IEnumerable<IstaKomentarz> staKomentarzs { get; set; }
		IEnumerable<IstaStatusHistoria> staStatusHistorias { get; set; }
		IEnumerable<IstaZalacznikDanegoStatusu> staZalacznikDanegoStatusus { get; set; }
	}
}
