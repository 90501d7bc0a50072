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
		public static magSpecyfikacjaPartiiDokumentus NewChild()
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

		/// <summary>
		/// Ilość pozycji, do której należy lista: suma ilości jej specyfikacji partii.
		/// </summary>
		public void ObliczIlosc()
		{
			decimal ilosc = this.Sum(s => s.Ilosc ?? 0);
			object pozycja = ((Csla.Core.IParent)this).Parent;
			if (pozycja is hanPozycjaZamowienia)
				((hanPozycjaZamowienia)pozycja).Ilosc = ilosc;
			else if (pozycja is hanPozycjaDokumentuHandlowego)
				((hanPozycjaDokumentuHandlowego)pozycja).Ilosc = ilosc;
			else if (pozycja is magPozycjaDokumentuMagazynowego)
				((magPozycjaDokumentuMagazynowego)pozycja).Ilosc = ilosc;
		}
	}
}
