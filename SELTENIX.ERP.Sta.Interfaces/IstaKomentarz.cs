namespace SELTENIX.ERP.Sta.Interfaces
{
	/// <summary>
	/// A comment on a status, with the history entry and the record status it belongs to.
	/// </summary>
	public interface IstaKomentarz : IstaKomentarzDal
	{
		IstaStatusHistoria staStatusHistoria { get; set; }
		IstaStatusRekordu staStatusRekordu { get; set; }
	}
}
