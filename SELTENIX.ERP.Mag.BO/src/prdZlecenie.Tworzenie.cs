using System;
using Csla;

namespace SELTENIX.ERP.Mag.BO
{
	public partial class prdZlecenie
	{
		/// <summary>
		/// Nowe zlecenie produkcyjne danego typu (kompletacja, dekompletacja). wystawil: kto wystawia ("" - bez zmian).
		/// </summary>
		[Serializable]
		public partial class TypZleceniaCriteria : CriteriaBase
		{
			public TypDokumentuEnum Typ { get; private set; }
			public string Wystawil { get; private set; }

			public TypZleceniaCriteria(TypDokumentuEnum typ, string wystawil)
				: base(typeof(prdZlecenie))
			{
				Typ = typ;
				Wystawil = wystawil;
			}
		}

		/// <summary>
		/// Tworzy asynchronicznie nowe zlecenie typu z kryteriów.
		/// </summary>
		public static void BeginNew(TypZleceniaCriteria criteria, EventHandler<DataPortalResult<prdZlecenie>> handlercompleted)
		{
			DataPortal.BeginCreate<prdZlecenie>(criteria, (o, e) =>
			{
				if (e.Error == null)
					e.Object.MarkClean();
				handlercompleted(o, e);
			});
		}

		private void DataPortal_Create(TypZleceniaCriteria criteria)
		{
			LoadProperty<int>(IdTypuDokumentuProperty, (int)criteria.Typ);
			ValidationRules.CheckRules();
		}
	}
}
