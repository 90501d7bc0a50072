//--------------------------------------------------------------------------
// SELTENIX.ERP.Mag.BO.magPartiaRemanentus
// Lista partii pozycji remanentu (the module's generated list pattern: see magPozycjaDokumentuMagazynowegos).
// A batch of the warehouse's stock (IdPartii set) stays on its line: only a new batch is removed by the
// user; clearing the line (SetClearing) removes them all.
//---------------------------------------------------------------------------
using System;
using System.Collections.Generic;
using System.Linq;
using Csla;

namespace SELTENIX.ERP.Mag.BO
{
	[Serializable]
	public partial class magPartiaRemanentus : BLBase<magPartiaRemanentus, magPartiaRemanentu>
	{
		private bool _clearing;

		private magPartiaRemanentus()
		{
			AllowNew = true;
		}

		public static magPartiaRemanentus NewChild()
		{
			magPartiaRemanentus list = new magPartiaRemanentus();
			list.MarkAsChild();
			return list;
		}

		internal static magPartiaRemanentus GetChild(IEnumerable<DAL.magPartiaRemanentu> data)
		{
			magPartiaRemanentus list = new magPartiaRemanentus();
			list.RaiseListChangedEvents = false;
			foreach (DAL.magPartiaRemanentu row in data)
				list.Add(magPartiaRemanentu.GetChild(row));
			list.RaiseListChangedEvents = true;
			list.MarkAsChild();
			return list;
		}

		internal object GetParent()
		{
			return Parent;
		}

		/// <summary>Tryb czyszczenia: usuwane są także partie ze stanu magazynu.</summary>
		public void SetClearing(bool clearing)
		{
			_clearing = clearing;
		}

		protected override object AddNewCore()
		{
			magPartiaRemanentu item = magPartiaRemanentu.NewChild();
			Add(item);
			return item;
		}

		protected override void RemoveItem(int index)
		{
			if (!_clearing && this[index].IdPartii != null)
				return;
			base.RemoveItem(index);
		}

		/// <summary>Partie usunięte z listy (do usunięcia z bazy przy zapisie).</summary>
		internal IEnumerable<magPartiaRemanentu> UsunietePartie
		{
			get { return DeletedList; }
		}

		internal void Zapisz(DAL.DaLinqDataContext ctx, long idPozycji)
		{
			foreach (magPartiaRemanentu p in DeletedList)
				if (!p.IsNew) p.DeleteSelf(ctx);
			DeletedList.Clear();
			foreach (magPartiaRemanentu p in this)
			{
				if (p.IsNew) p.Insert(ctx, idPozycji);
				else p.Update(ctx);
			}
		}
	}
}
