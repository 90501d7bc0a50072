using System;
using Csla;

namespace SELTENIX.ERP.Mag.BO
{
	public partial class sloJednostkaMiary
	{
		/// <summary>
		/// Pobiera asynchronicznie jednostkę miary ze słownika.
		/// </summary>
		public static void BeginGet(int id, EventHandler<DataPortalResult<sloJednostkaMiary>> handlercompleted)
		{
			DataPortal.BeginFetch<sloJednostkaMiary>(new SingleCriteria<sloJednostkaMiary, int>(id), handlercompleted);
		}
	}
}
