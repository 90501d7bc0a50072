using System;
using System.Linq;
using Csla;

namespace SELTENIX.ERP.Mag.BO
{
	public partial class hanDokumentHandlowy
	{
		/// <summary>
		/// Pobiera asynchronicznie dokument, zakładając na nim semafor sesji z kryteriów.
		/// </summary>
		public static void BeginGet(SemaforCriteria criteria, EventHandler<DataPortalResult<hanDokumentHandlowy>> handlercompleted)
		{
			DataPortal.BeginFetch<hanDokumentHandlowy>(criteria, handlercompleted);
		}

		private void DataPortal_Fetch(SemaforCriteria criteria)
		{
			criteria.ZalozSemaforDokumentu();
			DataPortal_Fetch(new SingleCriteria<hanDokumentHandlowy, long>(Convert.ToInt64(criteria.UID)));
		}

		/// <summary>
		/// Kryteria pobrania pierwszego dokumentu łańcucha korekt (dokumentu pierwotnego), od dowolnego dokumentu łańcucha.
		/// </summary>
		[Serializable]
		public class PierwszyDokumentCriteria : CriteriaBase
		{
			public PierwszyDokumentCriteria(long idDokumentu)
				: base(typeof(hanDokumentHandlowy))
			{
				IdDokumentu = idDokumentu;
			}

			public long IdDokumentu { get; private set; }
		}

		public static void BeginGet(PierwszyDokumentCriteria criteria, EventHandler<DataPortalResult<hanDokumentHandlowy>> handlercompleted)
		{
			DataPortal.BeginFetch<hanDokumentHandlowy>(criteria, handlercompleted);
		}

		private void DataPortal_Fetch(PierwszyDokumentCriteria criteria)
		{
			using (DAL.DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
			{
				// Korekty wskazują dokument oryginalny łańcucha (IdDokOryginalnego); dokument bez niego jest pierwszy.
				var dokument = ctx.hanDokumentHandlowys.Where(p => p.IdDokumentu == criteria.IdDokumentu).Single();
				if (dokument.IdDokOryginalnego.HasValue)
				{
					long idOryginalnego = dokument.IdDokOryginalnego.Value;
					dokument = ctx.hanDokumentHandlowys.Where(p => p.IdDokumentu == idOryginalnego).Single();
				}
				DataPortal_Fetch(dokument);
			}
		}
	}
}
