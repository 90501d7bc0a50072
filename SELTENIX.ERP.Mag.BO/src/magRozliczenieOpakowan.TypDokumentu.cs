using System;
using Csla;

namespace SELTENIX.ERP.Mag.BO
{
	public partial class magRozliczenieOpakowan
	{
		/// <summary>
		/// Nowe rozliczenie opakowań danego typu.
		/// </summary>
		[Serializable]
		public partial class TypDokumentuCriteria : CriteriaBase
		{
			public TypDokumentuEnum Typ { get; private set; }

			public TypDokumentuCriteria(TypDokumentuEnum typ)
				: base(typeof(magRozliczenieOpakowan))
			{
				Typ = typ;
			}
		}

		/// <summary>
		/// Tworzy asynchronicznie nowe rozliczenie opakowań typu z kryteriów.
		/// </summary>
		public static void BeginNew(TypDokumentuCriteria criteria, EventHandler<DataPortalResult<magRozliczenieOpakowan>> handlercompleted)
		{
			DataPortal.BeginCreate<magRozliczenieOpakowan>(criteria, (o, e) =>
			{
				if (e.Error == null)
					e.Object.MarkClean();
				handlercompleted(o, e);
			});
		}

		private void DataPortal_Create(TypDokumentuCriteria criteria)
		{
			LoadProperty<int?>(IdTypuDokumentuProperty, (int)criteria.Typ);
			ValidationRules.CheckRules();
		}
	}
}
