using System;
using Csla;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Mag.BO
{
	/// <summary>
	/// Fabryka kontrahentów: pobranie kontrahenta z blokadą (semaforem) bieżącej sesji.
	/// </summary>
	public partial class konKontrahentFactory
	{
		/// <summary>
		/// Pobiera kontrahenta o identyfikatorze <paramref name="uid"/>, zakładając na nim semafor bieżącej sesji na
		/// <paramref name="timeOut"/> sekund (0: bez wygaśnięcia); kontrahent zablokowany przez inną sesję kończy się błędem.
		/// </summary>
		public void BeginFetchWithLock(object uid, int timeOut, EventHandler<DataPortalResult<IBusinessElement>> handler)
		{
			var criteria = new SemaforCriteria()
			{
				SessionId = Ops.CurrentSession.SessionId,
				UID = uid,
				TimeOut = timeOut
			};
			konKontrahent.BeginGet(criteria, (o, r) => handler(o, new DataPortalResult<IBusinessElement>(r.Object, r.Error, r.UserState)));
		}
	}
}
