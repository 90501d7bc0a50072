namespace SELTENIX.ERP.Mag.Interfaces
{
	/// <summary>
	/// Business object over the [dbo].[wspPrzedmiot] row: its columns and the related objects that are read through it.
	/// </summary>
	public interface IwspPrzedmiot : IwspPrzedmiotDal
	{

	}
}
