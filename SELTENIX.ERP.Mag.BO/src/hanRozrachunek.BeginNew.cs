using System;
using Csla;

namespace SELTENIX.ERP.Mag.BO
{
	public partial class hanRozrachunek
	{
		/// <summary>
		/// Tworzy asynchronicznie nowy obiekt hanRozrachunek (bez kryteriów).
		/// </summary>
		public static void BeginNew(EventHandler<DataPortalResult<hanRozrachunek>> handlercompleted)
		{
			DataPortal.BeginCreate<hanRozrachunek>(handlercompleted);
		}
	}
}
