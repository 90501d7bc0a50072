using System;
using Csla;

namespace SELTENIX.ERP.Mag.BO
{
	public partial class towTowar
	{
		/// <summary>
		/// Tworzy asynchronicznie nowy towar.
		/// </summary>
		public static void BeginNew(EventHandler<DataPortalResult<towTowar>> handlercompleted)
		{
			DataPortal.BeginCreate<towTowar>(handlercompleted);
		}

		/// <summary>
		/// Nazwa jednostki podstawowej towaru.
		/// </summary>
		public string JmPodstawowaNazwa
		{
			get { return towJednostkaMiary == null ? null : towJednostkaMiary.NazwaJednostki; }
		}
	}
}
