using System;
using Csla;

namespace SELTENIX.ERP.Mag.BO
{
	public partial class konKontrahent
	{
		/// <summary>
		/// Tworzy asynchronicznie nowy obiekt konKontrahent (bez kryteriów).
		/// </summary>
		public static void BeginNew(EventHandler<DataPortalResult<konKontrahent>> handlercompleted)
		{
			DataPortal.BeginCreate<konKontrahent>(handlercompleted);
		}
	}
}
