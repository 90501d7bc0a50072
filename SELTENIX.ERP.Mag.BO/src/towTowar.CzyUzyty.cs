using System;
using Csla;

namespace SELTENIX.ERP.Mag.BO
{
	public partial class towTowar
	{
		/// <summary>
		/// Czy towar został już użyty na dokumentach (procedura towPrCzyTowarUzyty; brak odpowiedzi liczy się jako użyty); nowy towar nie jest.
		/// </summary>
		public bool CzyTowarUzyty
		{
			get
			{
				if (IsNew)
					return false;
				bool? czyUzyty = null;
				using (DAL.DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
					ctx.towPrCzyTowarUzyty(IdTowaru, ref czyUzyty);
				return czyUzyty != false;
			}
		}

		/// <summary>
		/// Pobiera asynchronicznie obiekt towTowar (as Get(id)).
		/// </summary>
		public static void BeginGet(long id, EventHandler<DataPortalResult<towTowar>> handlercompleted)
		{
			DataPortal.BeginFetch<towTowar>(new SingleCriteria<towTowar, long>(id), handlercompleted);
		}
	}
}
