using System.Collections.Generic;

namespace SELTENIX.ERP.Mag.Interfaces
{
	/// <summary>
	/// Business object over the [dbo].[sloPanstwo] row: its columns and the related objects that are read through it.
	/// </summary>
	public interface IsloPanstwo : IsloPanstwoDal
	{
		IfinWaluta finWaluta { get; set; }
		IList<IkonKontrahent> konKontrahents { get; set; }
	}
}
