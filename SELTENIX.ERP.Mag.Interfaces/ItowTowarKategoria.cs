namespace SELTENIX.ERP.Mag.Interfaces
{
	/// <summary>
	/// Business object over the [dbo].[towTowarKategoria] row: its columns and the related objects that are read through it.
	/// </summary>
	public interface ItowTowarKategoria : ItowTowarKategoriaDal
	{
		ItowKategoria towKategoria { get; set; }
		ItowTowar towTowar { get; set; }
	}
}
