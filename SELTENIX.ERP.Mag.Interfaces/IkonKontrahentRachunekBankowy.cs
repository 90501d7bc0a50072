namespace SELTENIX.ERP.Mag.Interfaces
{
	/// <summary>
	/// Business object over the [dbo].[konKontrahentRachunekBankowy] row: its columns and the related objects that are read through it.
	/// </summary>
	public interface IkonKontrahentRachunekBankowy : IkonKontrahentRachunekBankowyDal
	{
		IfinRachunekBankowy finRachunekBankowy { get; set; }
		IkonKontrahent konKontrahent { get; set; }
	}
}
