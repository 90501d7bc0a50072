using System.Collections.Generic;

namespace SELTENIX.ERP.Mag.Interfaces
{
	/// <summary>
	/// Business object over the [dbo].[sloPriorytet] row: its columns and the related objects that are read through it.
	/// </summary>
	public interface IsloPriorytet : IsloPriorytetDal
	{
		IList<IhanZamowienie> hanZamowienies { get; set; }
	}
}
