namespace SELTENIX.ERP.Mag.Interfaces
{
	/// <summary>
	/// Business object over the [dbo].[sloWojewodztwo] row: its columns and the related objects that are read through it.
	/// </summary>
	public interface IsloWojewodztwo : IsloWojewodztwoDal
	{

	}
}
