using System.Collections.Generic;

namespace SELTENIX.ERP.Mag.Interfaces
{
	/// <summary>
	/// Business object over the [dbo].[wspPodtypElementuKontaktu] row: its columns and the related objects that are read through it.
	/// </summary>
	public interface IwspPodtypElementuKontaktu : IwspPodtypElementuKontaktuDal
	{
		IwspTypElementuKontaktu wspTypElementuKontaktu { get; set; }
		IList<IwspElementKontaktu> wspElementKontaktus { get; set; }
	}
}
