using System;
using Csla;

namespace SELTENIX.ERP.Mag.BO
{
	public partial class towTypCeny
	{
		/// <summary>
		/// Symbol waluty typu ceny (z tabeli walut, po IdWaluty); null bez waluty.
		/// </summary>
		public string SymbolWaluty
		{
			get { return IdWaluty.HasValue ? finWaluta.Get(IdWaluty.Value).Symbol : null; }
		}

		/// <summary>
		/// Pobiera asynchronicznie obiekt towTypCeny (as Get(id)).
		/// </summary>
		public static void BeginGet(int id, EventHandler<DataPortalResult<towTypCeny>> handlercompleted)
		{
			DataPortal.BeginFetch<towTypCeny>(new SingleCriteria<towTypCeny, int>(id), handlercompleted);
		}
	}
}
