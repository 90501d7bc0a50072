using System;
using Csla;

namespace SELTENIX.ERP.Mag.BO
{
	public partial class magLokalizacja
	{
		/// <summary>
		/// Pobiera asynchronicznie obiekt magLokalizacja (as Get(id)).
		/// </summary>
		public static void BeginGet(long id, EventHandler<DataPortalResult<magLokalizacja>> handlercompleted)
		{
			DataPortal.BeginFetch<magLokalizacja>(new SingleCriteria<magLokalizacja, long>(id), handlercompleted);
		}
	}
}
