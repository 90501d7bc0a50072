namespace SELTENIX.ERP.Mag.Interfaces
{
	/// <summary>
	/// Business object over the [dbo].[towIndywidualnyParametrTowaru] row: its columns and the related objects that are read through it.
	/// </summary>
	public interface ItowIndywidualnyParametrTowaru : ItowIndywidualnyParametrTowaruDal
	{
		IkonGrupaKontrahenta konGrupaKontrahenta { get; set; }
		ItowTowar towTowar { get; set; }
	}
}
