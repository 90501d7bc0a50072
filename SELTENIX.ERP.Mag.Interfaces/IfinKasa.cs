using System.Collections.Generic;

namespace SELTENIX.ERP.Mag.Interfaces
{
	/// <summary>
	/// Business object over the [dbo].[finKasa] row: its columns and the related objects that are read through it.
	/// </summary>
	public interface IfinKasa : IfinKasaDal
	{
		IfinKasa finNadKasa { get; set; }
		IfinRachunekBankowy finRachunekBankowy { get; set; }
		IfinTypKasy finTypKasy { get; set; }
		IfinWaluta finWaluta { get; set; }
		IhanLokalizacja hanLokalizacja { get; set; }
		IkonKontrahent konKontrahent { get; set; }
		IList<IfinKasa> finKasas { get; set; }
		IList<IfinRaportKasowy> finRaportKasowys { get; set; }
		IList<IfinStanKasy> finStanKasys { get; set; }
		IList<IhanDokumentFinansowy> hanDokumentFinansowys { get; set; }
		IList<IhanDokumentHandlowy> hanDokumentHandlowys { get; set; }
		IList<IhanDokumentHandlowy> hanDokumentHandlowy1s { get; set; }
		IList<IhanTransakcja> hanTrasakcjas { get; set; }
	}
}
