namespace SELTENIX.ERP.Mag.Interfaces
{
	/// <summary>
	/// Business object over the [dbo].[finDrukBankowy] row: its columns and the related objects that are read through it.
	/// </summary>
	public interface IfinDrukBankowy : IfinDrukBankowyDal
	{
		IfinRachunekBankowy finRachunekBankowyDo { get; set; }
		IfinRachunekBankowy finRachunekBankowyOd { get; set; }
		IfinTypDrukuBankowego finTypDrukuBankowego { get; set; }
		IkonKontrahent konKontrahentDo { get; set; }
		IkonKontrahent konKontrahentOd { get; set; }
	}
}
