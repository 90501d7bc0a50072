using System.Collections.Generic;

namespace SELTENIX.ERP.Mag.Interfaces
{
	/// <summary>
	/// Business object over the [dbo].[hanKonfiguracjaLokalizacji] row: its columns and the related objects that are read through it.
	/// </summary>
	public interface IhanKonfiguracjaLokalizacji : IhanKonfiguracjaLokalizacjiDal
	{
		IhanLokalizacja hanLokalizacja { get; set; }
		IList<IhanLokalizacja> hanLokalizacjas { get; set; }
	}
}
