using System.Collections.Generic;

namespace SELTENIX.ERP.Mag.Interfaces
{
	/// <summary>
	/// Business object over the [dbo].[finTypKasy] row: its columns and the related objects that are read through it.
	/// </summary>
	public interface IfinTypKasy : IfinTypKasyDal
	{
		IList<IfinKasa> finKasas { get; set; }
	}
}
