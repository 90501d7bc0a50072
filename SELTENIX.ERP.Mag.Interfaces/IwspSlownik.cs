namespace SELTENIX.ERP.Mag.Interfaces
{
	/// <summary>
	/// Business object over the [dbo].[wspSlownik] row: its columns and the related objects that are read through it.
	/// </summary>
	public interface IwspSlownik : IwspSlownikDal
	{

	}
}
