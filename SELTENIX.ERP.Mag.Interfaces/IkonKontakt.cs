using System.Collections.Generic;

namespace SELTENIX.ERP.Mag.Interfaces
{
	/// <summary>
	/// Business object over the [dbo].[konKontakt] row: its columns and the related objects that are read through it.
	/// </summary>
	public interface IkonKontakt : IkonKontaktDal
	{
		IkonKontrahent konKontrahent { get; set; }
		IsloUrzad sloUrzad { get; set; }
		IwspPodmiot wspPodmiot { get; set; }
		IList<IwspElementKontaktu> wspElementKontaktus { get; set; }
	}
}
