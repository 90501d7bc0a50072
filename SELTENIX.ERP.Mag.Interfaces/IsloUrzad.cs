using System.Collections.Generic;

namespace SELTENIX.ERP.Mag.Interfaces
{
	/// <summary>
	/// Business object over the [dbo].[sloUrzad] row: its columns and the related objects that are read through it.
	/// </summary>
	public interface IsloUrzad : IsloUrzadDal
	{
		IwspAdres wspAdres { get; set; }
		IwspTypUrzedu wspTypUrzedu { get; set; }
		IList<IfinRachunekBankowy> finRachunekBankowys { get; set; }
		IList<IkonKontakt> konKontakts { get; set; }
		IList<IpraPracownik> praPracowniks { get; set; }
		IList<IwspAdres> wspAdress { get; set; }
	}
}
