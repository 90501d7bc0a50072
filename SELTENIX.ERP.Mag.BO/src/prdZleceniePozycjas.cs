//--------------------------------------------------------------------------
// SELTENIX.ERP.Mag.BO.prdZleceniePozycjas
// Lista obiektów prdZleceniePozycja (the module's generated list pattern: see Tag/EDI BO).
//---------------------------------------------------------------------------
using System;
using System.Linq;
using Csla;

namespace SELTENIX.ERP.Mag.BO
{
	[Serializable]
	public partial class prdZleceniePozycjas : BLBase<prdZleceniePozycjas, prdZleceniePozycja>
	{
		private prdZleceniePozycjas()
		{
			AllowNew = true;
		}

		/// <summary>
		/// Pusta lista jako dziecko obiektu nadrzędnego.
		/// </summary>
		internal static prdZleceniePozycjas NewChild()
		{
			prdZleceniePozycjas list = new prdZleceniePozycjas();
			list.MarkAsChild();
			return list;
		}

		internal static prdZleceniePozycjas GetChild(System.Collections.Generic.IEnumerable<DAL.prdZleceniePozycja> data)
		{
			prdZleceniePozycjas list = new prdZleceniePozycjas();
			list.RaiseListChangedEvents = false;
			foreach (DAL.prdZleceniePozycja row in data)
				list.Add(prdZleceniePozycja.GetChild(row));
			list.RaiseListChangedEvents = true;
			list.MarkAsChild();
			return list;
		}

		protected override object AddNewCore()
		{
			prdZleceniePozycja item = prdZleceniePozycja.NewChild();
			Add(item);
			return item;
		}
	}
}
