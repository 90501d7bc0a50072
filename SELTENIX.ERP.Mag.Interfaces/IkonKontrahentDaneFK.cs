namespace SELTENIX.ERP.Mag.Interfaces
{
	/// <summary>
	/// Business object over the [dbo].[konKontrahentDaneFK] row: its columns and the related objects that are read through it.
	/// </summary>
	public interface IkonKontrahentDaneFK : IkonKontrahentDaneFKDal
	{
		IkonKontrahent konKontrahent { get; set; }
	}
}
