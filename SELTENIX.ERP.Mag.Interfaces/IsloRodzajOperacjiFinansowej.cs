using System.Collections.Generic;

namespace SELTENIX.ERP.Mag.Interfaces
{
	/// <summary>
	/// Business object over the [dbo].[sloRodzajOperacjiFinansowej] row: its columns and the related objects that are read through it.
	/// </summary>
	public interface IsloRodzajOperacjiFinansowej : IsloRodzajOperacjiFinansowejDal
	{
		IList<IhanDokumentFinansowy> hanDokumentFinansowys { get; set; }
	}
}
