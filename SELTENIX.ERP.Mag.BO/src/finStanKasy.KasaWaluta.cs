using System;
using System.Linq;
using Csla;

namespace SELTENIX.ERP.Mag.BO
{
	public partial class finStanKasy
	{
		/// <summary>Stan kasy w walucie.</summary>
		[Serializable]
		private class KasaWalutaCriteria : CriteriaBase
		{
			public KasaWalutaCriteria(long idKasy, int idWaluty)
				: base(typeof(finStanKasy))
			{
				IdKasy = idKasy;
				IdWaluty = idWaluty;
			}

			public long IdKasy { get; private set; }
			public int IdWaluty { get; private set; }
		}

		/// <summary>
		/// Pobiera stan kasy w walucie.
		/// </summary>
		public static finStanKasy Get(long idKasy, int idWaluty)
		{
			finStanKasy obj = null;
			KasaWalutaCriteria criteria = new KasaWalutaCriteria(idKasy, idWaluty);
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
				obj = new finStanKasy();
				obj.DataPortal_Fetch(criteria);
			}
			else
				obj = DataPortal.Fetch<finStanKasy>(criteria);
			obj.MarkOld();
			return obj;
		}

		private void DataPortal_Fetch(KasaWalutaCriteria criteria)
		{
			using (DAL.DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
				DataPortal_Fetch(ctx.finStanKasys.Where(p => p.IdKasy == criteria.IdKasy && p.IdWaluty == criteria.IdWaluty).Single());
		}
	}
}
