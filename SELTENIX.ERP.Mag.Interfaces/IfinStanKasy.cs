namespace SELTENIX.ERP.Mag.Interfaces
{
	/// <summary>
	/// Business object over the [dbo].[finStanKasy] row: its columns and the related objects that are read through it.
	/// </summary>
	public interface IfinStanKasy : IfinStanKasyDal
	{
		IfinKasa finKasa { get; set; }
		IfinWaluta finWaluta { get; set; }
	}
}
