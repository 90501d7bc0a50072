using System.Collections.Generic;

namespace SELTENIX.ERP.Mag.Interfaces
{
	/// <summary>
	/// Business object over the [dbo].[hanStatusRealizacjiZamowienia] row: its columns and the related objects that are read through it.
	/// </summary>
	public interface IhanStatusRealizacjiZamowienia : IhanStatusRealizacjiZamowieniaDal
	{
		IList<IhanZamowienie> hanZamowienies { get; set; }
	}
}
