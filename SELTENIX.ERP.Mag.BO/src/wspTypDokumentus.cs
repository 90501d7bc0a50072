//--------------------------------------------------------------------------
// SELTENIX.ERP.Mag.BO.wspTypDokumentus
// Lista obiektów wspTypDokumentu (the module's list pattern: see sloStawkaVats.cs).
//---------------------------------------------------------------------------
using System;
using System.Linq;
using Csla;

namespace SELTENIX.ERP.Mag.BO
{
	[Serializable]
	public partial class wspTypDokumentus : BLBase<wspTypDokumentus, wspTypDokumentu>
	{
		private wspTypDokumentus()
		{
		}

		/// <summary>
		/// Pobiera asynchronicznie wszystkie obiekty wspTypDokumentu.
		/// </summary>
		public static void BeginGet(EventHandler<DataPortalResult<wspTypDokumentus>> handlercompleted)
		{
			DataPortal.BeginFetch<wspTypDokumentus>((o, e) =>
			{
				if (e.Error == null && e.Object != null)
					wspTypDokumentu.Typy = e.Object.ToDictionary(t => t.IdTypuDokumentu);
				handlercompleted(o, e);
			});
		}

		private void DataPortal_Fetch()
		{
			RaiseListChangedEvents = false;
			using (DAL.DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
				foreach (DAL.wspTypDokumentu row in ctx.wspTypDokumentus)
					Add(wspTypDokumentu.GetChild(row));
			RaiseListChangedEvents = true;
		}
	}
}
