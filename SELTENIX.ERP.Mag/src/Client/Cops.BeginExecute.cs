using System;
using Csla;

namespace SELTENIX.ERP.Mag.Client
{
	static partial class Cops
	{
		/// <summary>Wykonuje polecenie przez portal danych asynchronicznie (Csla.DataPortal.BeginExecute).</summary>
		public static void BeginExecute<T>(T command, EventHandler<DataPortalResult<T>> callback) where T : CommandBase
		{
			DataPortal.BeginExecute<T>(command, callback);
		}
	}
}
