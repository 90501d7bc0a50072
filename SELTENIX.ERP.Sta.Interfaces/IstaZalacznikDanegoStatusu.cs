namespace SELTENIX.ERP.Sta.Interfaces
{
	/// <summary>
	/// A file attached to a status, with the history entry and the record status it belongs to.
	/// </summary>
	public interface IstaZalacznikDanegoStatusu : IstaZalacznikDanegoStatusuDal
	{
		IstaStatusHistoria staStatusHistoria { get; set; }
		IstaStatusRekordu staStatusRekordu { get; set; }
	}
}
