//--------------------------------------------------------------------------
// SELTENIX.ERP.Mag.BO.prdInterKosztPozycjiZlecenias
// Lista obiektów prdInterKosztPozycjiZlecenia (the module's generated list pattern: see Tag/EDI BO).
//---------------------------------------------------------------------------
using System;
using System.Linq;
using Csla;

namespace SELTENIX.ERP.Mag.BO
{
	[Serializable]
	public partial class prdInterKosztPozycjiZlecenias : BLBase<prdInterKosztPozycjiZlecenias, prdInterKosztPozycjiZlecenia>
	{
		private prdInterKosztPozycjiZlecenias()
		{
			AllowNew = true;
		}

		/// <summary>
		/// Pusta lista jako dziecko obiektu nadrzędnego.
		/// </summary>
		internal static prdInterKosztPozycjiZlecenias NewChild()
		{
			prdInterKosztPozycjiZlecenias list = new prdInterKosztPozycjiZlecenias();
			list.MarkAsChild();
			return list;
		}

		internal static prdInterKosztPozycjiZlecenias GetChild(System.Collections.Generic.IEnumerable<DAL.prdInterKosztPozycjiZlecenia> data)
		{
			prdInterKosztPozycjiZlecenias list = new prdInterKosztPozycjiZlecenias();
			list.RaiseListChangedEvents = false;
			foreach (DAL.prdInterKosztPozycjiZlecenia row in data)
				list.Add(prdInterKosztPozycjiZlecenia.GetChild(row));
			list.RaiseListChangedEvents = true;
			list.MarkAsChild();
			return list;
		}

		protected override object AddNewCore()
		{
			prdInterKosztPozycjiZlecenia item = prdInterKosztPozycjiZlecenia.NewChild();
			Add(item);
			return item;
		}
	}
}
