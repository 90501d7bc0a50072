//--------------------------------------------------------------------------
// SELTENIX.ERP.Mag.BO.magPozycjaRozliczeniaOpakowans
// Lista obiektów magPozycjaRozliczeniaOpakowan (the module's generated list pattern: see Tag/EDI BO).
//---------------------------------------------------------------------------
using System;
using System.Linq;
using Csla;

namespace SELTENIX.ERP.Mag.BO
{
	[Serializable]
	public partial class magPozycjaRozliczeniaOpakowans : BLBase<magPozycjaRozliczeniaOpakowans, magPozycjaRozliczeniaOpakowan>
	{
		private magPozycjaRozliczeniaOpakowans()
		{
			AllowNew = true;
		}

		/// <summary>
		/// Rozliczenie oglądane przez klienta (z dokumentu): pozycji powiązanych z pozycjami dokumentu
		/// nie można z niego usuwać.
		/// </summary>
		public bool TrybKliencki { get; set; }

		/// <summary>
		/// Rozliczenie edytowane samodzielnie (w swoim edytorze).
		/// </summary>
		public bool TrybEdycji { get; set; }

		/// <summary>
		/// Pusta lista jako dziecko obiektu nadrzędnego.
		/// </summary>
		internal static magPozycjaRozliczeniaOpakowans NewChild()
		{
			magPozycjaRozliczeniaOpakowans list = new magPozycjaRozliczeniaOpakowans();
			list.MarkAsChild();
			return list;
		}

		internal static magPozycjaRozliczeniaOpakowans GetChild(System.Collections.Generic.IEnumerable<DAL.magPozycjaRozliczeniaOpakowan> data)
		{
			magPozycjaRozliczeniaOpakowans list = new magPozycjaRozliczeniaOpakowans();
			list.Load(data);
			list.MarkAsChild();
			return list;
		}

		protected override object AddNewCore()
		{
			magPozycjaRozliczeniaOpakowan item = magPozycjaRozliczeniaOpakowan.NewChild();
			Add(item);
			return item;
		}

		protected override void RemoveItem(int index)
		{
			if (TrybKliencki && this[index].CzyPowiazanaZPozycjaDokumentu)
				throw new InvalidOperationException("Opakowanie powiązane z pozycją dokumentu");
			base.RemoveItem(index);
		}

		private void Load(System.Collections.Generic.IEnumerable<DAL.magPozycjaRozliczeniaOpakowan> data)
		{
			RaiseListChangedEvents = false;
			foreach (DAL.magPozycjaRozliczeniaOpakowan row in data)
				Add(magPozycjaRozliczeniaOpakowan.GetChild(row));
			RaiseListChangedEvents = true;
		}
	}
}
