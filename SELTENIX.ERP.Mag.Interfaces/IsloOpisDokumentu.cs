namespace SELTENIX.ERP.Mag.Interfaces
{
	/// <summary>
	/// Business object over the [dbo].[sloOpisDokumentu] row: its columns and the related objects that are read through it.
	/// </summary>
	public interface IsloOpisDokumentu : IsloOpisDokumentuDal
	{
		IwspTypDokumentu wspTypDokumentu { get; set; }
	}
}
