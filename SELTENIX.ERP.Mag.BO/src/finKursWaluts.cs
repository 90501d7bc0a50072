//--------------------------------------------------------------------------
// SELTENIX.ERP.Mag.BO.finKursWaluts
// Kursy walut tabeli kursów (the module's list pattern: see towKodKreskowys.cs).
//---------------------------------------------------------------------------
using System;
using System.Linq;
using Csla;

namespace SELTENIX.ERP.Mag.BO
{
	[Serializable]
	public partial class finKursWaluts : BLBase<finKursWaluts, finKursWalut>
	{
		private finKursWaluts()
		{
			AllowNew = true;
		}

		/// <summary>
		/// Pusta lista jako dziecko obiektu nadrzędnego.
		/// </summary>
		internal static finKursWaluts NewChild()
		{
			finKursWaluts list = new finKursWaluts();
			list.MarkAsChild();
			return list;
		}

		internal static finKursWaluts GetChild(System.Collections.Generic.IEnumerable<DAL.finKursWalut> data)
		{
			finKursWaluts list = new finKursWaluts();
			list.RaiseListChangedEvents = false;
			foreach (DAL.finKursWalut row in data)
				list.Add(finKursWalut.GetChild(row));
			list.RaiseListChangedEvents = true;
			list.MarkAsChild();
			return list;
		}

		protected override object AddNewCore()
		{
			finKursWalut item = finKursWalut.NewChild();
			Add(item);
			return item;
		}
	}
}
