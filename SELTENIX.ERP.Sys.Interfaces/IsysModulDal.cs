namespace SELTENIX.ERP.Sys.Interfaces
{
	/// <summary>
	/// Type under which the data layer's [dbo].[sysModul] row is handed on; no caller reads a column through it yet.
	/// </summary>
	public interface IsysModulDal
	{
	}
}
