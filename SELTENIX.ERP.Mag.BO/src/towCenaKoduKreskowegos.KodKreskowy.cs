using System;
using System.Linq;
using Csla;

namespace SELTENIX.ERP.Mag.BO
{
	public partial class towCenaKoduKreskowegos
	{
		/// <summary>Ceny indywidualne kodu kreskowego (wariantu) o podanym IdKodu.</summary>
		[Serializable]
		public class towKodKreskowyCriteria : CriteriaBase
		{
			public long IdKodu { get; private set; }

			public towKodKreskowyCriteria(long idKodu)
				: base(typeof(towCenaKoduKreskowegos))
			{
				IdKodu = idKodu;
			}
		}

		/// <summary>Pobiera asynchronicznie ceny kodu jako listę podrzędną (do pokazania przy kodzie).</summary>
		public static void BeginGetChild(towKodKreskowyCriteria criteria, EventHandler<DataPortalResult<towCenaKoduKreskowegos>> handlercompleted)
		{
			DataPortal.BeginFetch<towCenaKoduKreskowegos>(criteria, handlercompleted);
		}

		private void DataPortal_Fetch(towKodKreskowyCriteria criteria)
		{
			using (DAL.DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
				Load(ctx.towCenaKoduKreskowegos.Where(c => c.IdKodu == criteria.IdKodu).ToList());
			MarkAsChild();
		}
	}
}
