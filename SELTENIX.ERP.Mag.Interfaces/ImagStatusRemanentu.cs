using System.Collections.Generic;

namespace SELTENIX.ERP.Mag.Interfaces
{
	/// <summary>
	/// Business object over the [dbo].[magStatusRemanentu] row: its columns and the related objects that are read through it.
	/// </summary>
	public interface ImagStatusRemanentu : ImagStatusRemanentuDal
	{
		IList<ImagRemanent> magRemanents { get; set; }
	}
}
