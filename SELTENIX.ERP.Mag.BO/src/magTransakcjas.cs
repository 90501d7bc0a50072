using System;
using System.Linq;
using Csla;

namespace SELTENIX.ERP.Mag.BO
{
	/// <summary>
	/// Transakcje magazynowe (dbo.magTransakcja) pozycji dokumentu magazynowego: po jednej na każdą partię, którą pozycja przyjęła lub wydała.
	/// </summary>
	[Serializable]
	public partial class magTransakcjas : BLBase<magTransakcjas, magTransakcja>
	{
		/// <summary>Transakcje jednej pozycji dokumentu magazynowego.</summary>
		[Serializable]
		public class magPozycjaDokumentuMagazynowegoCriteria : CriteriaBase
		{
			public magPozycjaDokumentuMagazynowegoCriteria(long idPozycji)
				: base(typeof(magTransakcjas))
			{
				IdPozycji = idPozycji;
			}

			public long IdPozycji { get; set; }
		}

		private magTransakcjas()
		{
		}

		/// <summary>
		/// Pobiera transakcje pozycji dokumentu magazynowego z kryteriów, w kolejności ich zapisu.
		/// </summary>
		public static magTransakcjas Get(magPozycjaDokumentuMagazynowegoCriteria criteria)
		{
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
				magTransakcjas list = new magTransakcjas();
				list.DataPortal_Fetch(criteria);
				return list;
			}
			return DataPortal.Fetch<magTransakcjas>(criteria);
		}

		private void DataPortal_Fetch(magPozycjaDokumentuMagazynowegoCriteria criteria)
		{
			this.criteria = criteria;
			using (DAL.DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
			{
				RaiseListChangedEvents = false;
				foreach (DAL.magTransakcja row in ctx.magTransakcjas.Where(p => p.IdPozycjiDokumentu == criteria.IdPozycji).OrderBy(p => p.IdTransakcji))
					Add(magTransakcja.GetChild(row));
				RaiseListChangedEvents = true;
			}
		}
	}
}
