namespace SELTENIX.ERP.Sys.Interfaces
{
	/// <summary>
	/// Type under which the data layer's [dbo].[sysModulWymagany] row is handed on; no caller reads a column through it yet.
	/// </summary>
	public interface IsysModulWymaganyDal
	{
	}
}
