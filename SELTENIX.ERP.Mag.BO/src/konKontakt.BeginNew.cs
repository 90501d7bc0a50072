using System;
using Csla;

namespace SELTENIX.ERP.Mag.BO
{
	public partial class konKontakt
	{
		/// <summary>
		/// Tworzy asynchronicznie nowy obiekt konKontakt (bez kryteriów).
		/// </summary>
		public static void BeginNew(EventHandler<DataPortalResult<konKontakt>> handlercompleted)
		{
			DataPortal.BeginCreate<konKontakt>(handlercompleted);
		}
	}
}
