using System.Collections.Generic;

namespace SELTENIX.ERP.Mag.Interfaces
{
	/// <summary>
	/// Business object over the [dbo].[magStatusMagazynu] row: its columns and the related objects that are read through it.
	/// </summary>
	public interface ImagStatusMagazynu : ImagStatusMagazynuDal
	{
		IList<ImagLokalizacja> magLokalizacjas { get; set; }
	}
}
