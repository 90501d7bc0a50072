using System.Collections.Generic;

namespace SELTENIX.ERP.Mag.Interfaces
{
	/// <summary>
	/// Business object over the [dbo].[sloFunduszPromocji] row: its columns and the related objects that are read through it.
	/// </summary>
	public interface IsloFunduszPromocji : IsloFunduszPromocjiDal
	{
		IList<IhanPozycjaDokumentuHandlowego> hanPozycjaDokumentuHandlowegos { get; set; }
		IList<ItowTowar> towTowars { get; set; }
		IList<IhanOdpisNaFunduszPromocji> hanOdpisNaFunduszPromocjis { get; set; }
	}
}
