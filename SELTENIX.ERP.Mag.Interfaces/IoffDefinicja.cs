using System.Collections.Generic;

namespace SELTENIX.ERP.Mag.Interfaces
{
	/// <summary>
	/// Business object over the [dbo].[offDefinicja] row: its columns and the related objects that are read through it.
	/// </summary>
	public interface IoffDefinicja : IoffDefinicjaDal
	{
		IList<IoffPozycjaDefinicji> offPozycjaDefinicjis { get; set; }
	}
}
