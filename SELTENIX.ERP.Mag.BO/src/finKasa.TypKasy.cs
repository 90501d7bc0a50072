using System;
using Csla;

namespace SELTENIX.ERP.Mag.BO
{
	public partial class finKasa
	{
		/// <summary>
		/// Creates a new cash desk of the given kind (IdTypuKasy).
		/// </summary>
		[Serializable]
		public class TypKasyCriteria : CriteriaBase
		{
			public TypKasyEnum TypKasy { get; private set; }

			public TypKasyCriteria(TypKasyEnum typKasy)
				: base(typeof(finKasa))
			{
				TypKasy = typKasy;
			}
		}

		public static void BeginNew(TypKasyCriteria criteria, EventHandler<DataPortalResult<finKasa>> handlercompleted)
		{
			DataPortal.BeginCreate<finKasa>(criteria, handlercompleted);
		}

		private void DataPortal_Create(TypKasyCriteria criteria)
		{
			DataPortal_Create();
			IdTypuKasy = (int)criteria.TypKasy;
		}
	}
}
