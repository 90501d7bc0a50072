using System.Collections.Generic;

namespace SELTENIX.ERP.Mag.Interfaces
{
	/// <summary>
	/// Business object over the [dbo].[finTabelaOdsetekKarnych] row: its columns and the related objects that are read through it.
	/// </summary>
	public interface IfinTabelaOdsetekKarnych : IfinTabelaOdsetekKarnychDal
	{
		IList<IfinDokumentWindykacyjny> finDokumentWindykacyjnys { get; set; }
		IList<IfinOdsetkiKarne> finOdsetkiKarnes { get; set; }
	}
}
