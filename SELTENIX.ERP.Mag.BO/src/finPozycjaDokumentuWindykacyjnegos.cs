using System;
using System.Linq;
using Csla;

namespace SELTENIX.ERP.Mag.BO
{
	/// <summary>
	/// Pozycje dokumentu windykacyjnego.
	/// </summary>
	[Serializable]
	public partial class finPozycjaDokumentuWindykacyjnegos : BLBase<finPozycjaDokumentuWindykacyjnegos, finPozycjaDokumentuWindykacyjnego>
	{
		private finPozycjaDokumentuWindykacyjnegos()
		{
			AllowNew = true;
		}

		internal static finPozycjaDokumentuWindykacyjnegos NewChild()
		{
			finPozycjaDokumentuWindykacyjnegos list = new finPozycjaDokumentuWindykacyjnegos();
			list.MarkAsChild();
			return list;
		}

		internal static finPozycjaDokumentuWindykacyjnegos GetChild(System.Collections.Generic.IEnumerable<DAL.finPozycjaDokumentuWindykacyjnego> data)
		{
			finPozycjaDokumentuWindykacyjnegos list = new finPozycjaDokumentuWindykacyjnegos();
			list.RaiseListChangedEvents = false;
			foreach (DAL.finPozycjaDokumentuWindykacyjnego row in data)
				list.Add(finPozycjaDokumentuWindykacyjnego.GetChild(row));
			list.RaiseListChangedEvents = true;
			list.MarkAsChild();
			return list;
		}

		protected override object AddNewCore()
		{
			finPozycjaDokumentuWindykacyjnego item = finPozycjaDokumentuWindykacyjnego.NewChild();
			Add(item);
			return item;
		}
	}
}
