using System.Collections.Generic;

namespace SELTENIX.ERP.Sta.Interfaces
{
	/// <summary>
	/// A history entry of a record's status, with the status, the record status, its comments and its attachments.
	/// </summary>
	public interface IstaStatusHistoria : IstaStatusHistoriaDal
	{
		IstaStatus staStatus { get; set; }
		IstaStatusRekordu staStatusRekordu { get; set; }
		IEnumerable<IstaKomentarz> staKomentarzs { get; set; }
		IEnumerable<IstaZalacznikDanegoStatusu> staZalacznikDanegoStatusus { get; set; }
	}
}
