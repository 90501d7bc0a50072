using System;
using System.Linq;
using Csla;

namespace SELTENIX.ERP.Mag.BO
{
	public partial class magPozycjaDokumentuMagazynowegos
	{
		/// <summary>Pozycje jednego dokumentu magazynowego.</summary>
		[Serializable]
		public class magDokumentMagazynowyCriteria : CriteriaBase
		{
			public long IdDokumentu { get; private set; }

			public magDokumentMagazynowyCriteria(long idDokumentu)
				: base(typeof(magPozycjaDokumentuMagazynowegos))
			{
				IdDokumentu = idDokumentu;
			}
		}

		/// <summary>
		/// Pobiera asynchronicznie pozycje dokumentu magazynowego (w kolejności LP).
		/// </summary>
		public static void BeginGet(magDokumentMagazynowyCriteria criteria, EventHandler<DataPortalResult<magPozycjaDokumentuMagazynowegos>> handlercompleted)
		{
			DataPortal.BeginFetch<magPozycjaDokumentuMagazynowegos>(criteria, handlercompleted);
		}

		private void DataPortal_Fetch(magDokumentMagazynowyCriteria criteria)
		{
			using (DAL.DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
				Load(ctx.magPozycjaDokumentuMagazynowegos.Where(p => p.IdDokumentuMagazynowego == criteria.IdDokumentu).OrderBy(p => p.LP).ToList());
		}
	}
}
