//--------------------------------------------------------------------------
// SELTENIX.ERP.Mag.BO.magSpecyfikacjaPartiiDokumentus
// Lista obiektów magSpecyfikacjaPartiiDokumentu (the module's generated list pattern: see Tag/EDI BO).
//---------------------------------------------------------------------------
using System;
using System.Linq;
using Csla;

namespace SELTENIX.ERP.Mag.BO
{
	[Serializable]
	public partial class magSpecyfikacjaPartiiDokumentus : BLBase<magSpecyfikacjaPartiiDokumentus, magSpecyfikacjaPartiiDokumentu>
	{
		private magSpecyfikacjaPartiiDokumentus()
		{
			AllowNew = true;
		}

		/// <summary>
		/// Pusta lista jako dziecko obiektu nadrzędnego.
		/// </summary>
		internal static magSpecyfikacjaPartiiDokumentus NewChild()
		{
			magSpecyfikacjaPartiiDokumentus list = new magSpecyfikacjaPartiiDokumentus();
			list.MarkAsChild();
			return list;
		}

		internal static magSpecyfikacjaPartiiDokumentus GetChild(System.Collections.Generic.IEnumerable<DAL.magSpecyfikacjaPartiiDokumentu> data)
		{
			magSpecyfikacjaPartiiDokumentus list = new magSpecyfikacjaPartiiDokumentus();
			list.Load(data);
			list.MarkAsChild();
			return list;
		}

		protected override object AddNewCore()
		{
			magSpecyfikacjaPartiiDokumentu item = magSpecyfikacjaPartiiDokumentu.NewChild();
			Add(item);
			return item;
		}

		private void Load(System.Collections.Generic.IEnumerable<DAL.magSpecyfikacjaPartiiDokumentu> data)
		{
			RaiseListChangedEvents = false;
			foreach (DAL.magSpecyfikacjaPartiiDokumentu row in data)
				Add(magSpecyfikacjaPartiiDokumentu.GetChild(row));
			RaiseListChangedEvents = true;
		}
	}
}
