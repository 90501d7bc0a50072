using System.Collections.Generic;

namespace SELTENIX.ERP.Mag.Interfaces
{
	/// <summary>
	/// Business object over the [dbo].[wspTypElementuKontaktu] row: its columns and the related objects that are read through it.
	/// </summary>
	public interface IwspTypElementuKontaktu : IwspTypElementuKontaktuDal
	{
		IList<IwspElementKontaktu> wspElementKontaktus { get; set; }
		IList<IwspPodtypElementuKontaktu> wspPodtypElementuKontaktus { get; set; }
	}
}
