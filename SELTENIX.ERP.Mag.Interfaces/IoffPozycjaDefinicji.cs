namespace SELTENIX.ERP.Mag.Interfaces
{
	/// <summary>
	/// Business object over the [dbo].[offPozycjaDefinicji] row: its columns and the related objects that are read through it.
	/// </summary>
	public interface IoffPozycjaDefinicji : IoffPozycjaDefinicjiDal
	{
		IoffDefinicja offDefinicja { get; set; }
	}
}
