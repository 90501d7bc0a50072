using System.Collections.Generic;

namespace SELTENIX.ERP.Mag.Interfaces
{
	/// <summary>
	/// Business object over the [dbo].[sloSposobDostawy] row: its columns and the related objects that are read through it.
	/// </summary>
	public interface IsloSposobDostawy : IsloSposobDostawyDal
	{
		IList<IhanZamowienie> hanZamowienies { get; set; }
	}
}
