namespace SELTENIX.ERP.Mag.Interfaces
{
	/// <summary>
	/// Business object over the [dbo].[finOdsetkiKarne] row: its columns and the related objects that are read through it.
	/// </summary>
	public interface IfinOdsetkiKarne : IfinOdsetkiKarneDal
	{
		IfinTabelaOdsetekKarnych finTabelaOdsetekKarnych { get; set; }
	}
}
