using System.Collections.Generic;

namespace SELTENIX.ERP.Mag.Interfaces
{
	/// <summary>
	/// Business object over the [dbo].[finRachunekBankowy] row: its columns and the related objects that are read through it.
	/// </summary>
	public interface IfinRachunekBankowy : IfinRachunekBankowyDal
	{
		IkonKontrahent konKontrahent { get; set; }
		IsloUrzad sloUrzad { get; set; }
		IList<IfinDokumentWindykacyjny> finDokumentWindykacyjnys { get; set; }
		IList<IfinDrukBankowy> finDrukBankowys { get; set; }
		IList<IfinDrukBankowy> finDrukBankowy1s { get; set; }
		IList<IfinKasa> finKasas { get; set; }
		IList<IhanDokumentHandlowy> hanDokumentHandlowys { get; set; }
		IList<IhanZamowienie> hanZamowienies { get; set; }
		IList<IkonKontrahentRachunekBankowy> konKontrahentRachunekBankowys { get; set; }
	}
}
