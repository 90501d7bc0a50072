using System.Collections.Generic;

namespace SELTENIX.ERP.Mag.Interfaces
{
	/// <summary>
	/// Business object over the [dbo].[sloJednostkaMiary] row: its columns and the related objects that are read through it.
	/// </summary>
	public interface IsloJednostkaMiary : IsloJednostkaMiaryDal
	{
		IList<ItowJednostkaMiary> towJednostkaMiarys { get; set; }
	}
}
