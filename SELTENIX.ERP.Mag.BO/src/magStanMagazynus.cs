using System;
using System.Collections.Generic;
using System.Linq;
using Csla;

namespace SELTENIX.ERP.Mag.BO
{
	/// <summary>
	/// Stany magazynu (dbo.magStanMagazynu): ilości partii towarów w lokalizacjach, wszystkie albo jednej lokalizacji.
	/// </summary>
	[Serializable]
	public partial class magStanMagazynus : BLBase<magStanMagazynus, magStanMagazynu>
	{
		/// <summary>Stany jednej lokalizacji (magazynu).</summary>
		[Serializable]
		public class magLokalizacjaCriteria : CriteriaBase
		{
			public magLokalizacjaCriteria(long idLokalizacji)
				: base(typeof(magStanMagazynus))
			{
				IdLokalizacji = idLokalizacji;
			}

			public long IdLokalizacji { get; set; }
		}

		private magStanMagazynus()
		{
		}

		/// <summary>
		/// Pobiera wszystkie stany magazynu.
		/// </summary>
		public static magStanMagazynus Get()
		{
			return Pobierz(new SqlQueryCriteria(null));
		}

		/// <summary>
		/// Pobiera stany magazynu lokalizacji z kryteriów.
		/// </summary>
		public static magStanMagazynus Get(magLokalizacjaCriteria criteria)
		{
			return Pobierz(criteria);
		}

		private static magStanMagazynus Pobierz(CriteriaBase criteria)
		{
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
				magStanMagazynus list = new magStanMagazynus();
				list.Wczytaj(criteria);
				return list;
			}
			return DataPortal.Fetch<magStanMagazynus>(criteria);
		}

		private void DataPortal_Fetch(SqlQueryCriteria criteria)
		{
			Wczytaj(criteria);
		}

		private void DataPortal_Fetch(magLokalizacjaCriteria criteria)
		{
			Wczytaj(criteria);
		}

		private void Wczytaj(CriteriaBase criteria)
		{
			this.criteria = criteria;
			magLokalizacjaCriteria lokalizacja = criteria as magLokalizacjaCriteria;
			using (DAL.DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
			{
				IQueryable<DAL.magStanMagazynu> stany = ctx.magStanMagazynus;
				if (lokalizacja != null)
					stany = stany.Where(p => p.IdLokalizacji == lokalizacja.IdLokalizacji);
				RaiseListChangedEvents = false;
				foreach (DAL.magStanMagazynu row in stany)
					Add(magStanMagazynu.GetChild(row));
				RaiseListChangedEvents = true;
			}
		}
	}
}
