//--------------------------------------------------------------------------
// SELTENIX.ERP.Mag.BO.magDokumentMagazynowys
// Lista obiektów magDokumentMagazynowy (the module's generated list pattern: see finWalutas.cs): the
// warehouse documents of a trade document (their IdDokumentuHandlowego).
//---------------------------------------------------------------------------
using System;
using System.Linq;
using Csla;

namespace SELTENIX.ERP.Mag.BO
{
	[Serializable]
	public partial class magDokumentMagazynowys : BLBase<magDokumentMagazynowys, magDokumentMagazynowy>
	{
		private magDokumentMagazynowys()
		{
		}

		/// <summary>
		/// Pobiera asynchronicznie dokumenty magazynowe dokumentu handlowego.
		/// </summary>
		public static void BeginGet(long idDokumentuHandlowego, EventHandler<DataPortalResult<magDokumentMagazynowys>> handlercompleted)
		{
			DataPortal.BeginFetch<magDokumentMagazynowys>(new SingleCriteria<magDokumentMagazynowys, long>(idDokumentuHandlowego), handlercompleted);
		}

		private void DataPortal_Fetch(SingleCriteria<magDokumentMagazynowys, long> criteria)
		{
			this.criteria = criteria;
			using (DAL.DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
			{
				RaiseListChangedEvents = false;
				foreach (DAL.magDokumentMagazynowy row in ctx.magDokumentMagazynowys.Where(d => d.IdDokumentuHandlowego == criteria.Value))
					Add(magDokumentMagazynowy.GetChild(row));
				RaiseListChangedEvents = true;
			}
		}
	}
}
