using System;
using System.Collections.Generic;

namespace SELTENIX.ERP.Mag.BO
{
	public partial class finRachunekBankowys
	{
		internal static finRachunekBankowys GetChild(IEnumerable<DAL.finRachunekBankowy> data)
		{
			finRachunekBankowys list = new finRachunekBankowys();
			list.RaiseListChangedEvents = false;
			foreach (DAL.finRachunekBankowy row in data)
				list.Add(finRachunekBankowy.GetChild(row));
			list.RaiseListChangedEvents = true;
			list.MarkAsChild();
			return list;
		}
	}
}
