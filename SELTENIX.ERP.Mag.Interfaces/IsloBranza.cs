using System.Collections.Generic;

namespace SELTENIX.ERP.Mag.Interfaces
{
	/// <summary>
	/// Business object over the [dbo].[sloBranza] row: its columns and the related objects that are read through it.
	/// </summary>
	public interface IsloBranza : IsloBranzaDal
	{
		IList<IkonKontrahent> konKontrahents { get; set; }
	}
}
