using System.Collections.Generic;

namespace SELTENIX.ERP.Mag.Interfaces
{
	/// <summary>
	/// Business object over the [dbo].[sloTypMarza] row: its columns and the related objects that are read through it.
	/// </summary>
	public interface IsloTypMarza : IsloTypMarzaDal
	{
		IList<IhanDokumentHandlowy> hanDokumentHandlowys { get; set; }
	}
}
