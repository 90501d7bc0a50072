using System.Collections.Generic;

namespace SELTENIX.ERP.Mag.Interfaces
{
	/// <summary>
	/// Business object over the [dbo].[sloMetodaPlatnosci] row: its columns and the related objects that are read through it.
	/// </summary>
	public interface IsloMetodaPlatnosci : IsloMetodaPlatnosciDal
	{
		IList<IhanZamowienie> hanZamowienies { get; set; }
	}
}
