//--------------------------------------------------------------------------
// SELTENIX.ERP.Mag.BO.finOdsetkiKarnes
// Lista stóp tabeli odsetek karnych (the module's list pattern: see towKodKreskowys.cs).
//---------------------------------------------------------------------------
using System;
using System.Linq;
using Csla;

namespace SELTENIX.ERP.Mag.BO
{
	[Serializable]
	public partial class finOdsetkiKarnes : BLBase<finOdsetkiKarnes, finOdsetkiKarne>
	{
		private finOdsetkiKarnes()
		{
			AllowNew = true;
		}

		/// <summary>
		/// Pusta lista jako dziecko obiektu nadrzędnego.
		/// </summary>
		internal static finOdsetkiKarnes NewChild()
		{
			finOdsetkiKarnes list = new finOdsetkiKarnes();
			list.MarkAsChild();
			return list;
		}

		internal static finOdsetkiKarnes GetChild(System.Collections.Generic.IEnumerable<DAL.finOdsetkiKarne> data)
		{
			finOdsetkiKarnes list = new finOdsetkiKarnes();
			list.RaiseListChangedEvents = false;
			foreach (DAL.finOdsetkiKarne row in data)
				list.Add(finOdsetkiKarne.GetChild(row));
			list.RaiseListChangedEvents = true;
			list.MarkAsChild();
			return list;
		}

		protected override object AddNewCore()
		{
			finOdsetkiKarne item = finOdsetkiKarne.NewChild();
			Add(item);
			return item;
		}
	}
}
