//--------------------------------------------------------------------------
// SELTENIX.ERP.Mag.BO.hanPrzedplataDokumentuHandlowegos
// Lista obiektów hanPrzedplataDokumentuHandlowego (the module's pattern: see konKontakts.cs).
//---------------------------------------------------------------------------
using System;
using System.Collections.Generic;
using Csla;

namespace SELTENIX.ERP.Mag.BO
{
	/// <summary>
	/// Przedpłaty rozliczone na dokumencie handlowym: lista podrzędna dokumentu, zapisywana z nim.
	/// </summary>
	[Serializable]
	public partial class hanPrzedplataDokumentuHandlowegos : BLBase<hanPrzedplataDokumentuHandlowegos, hanPrzedplataDokumentuHandlowego>
	{
		private hanPrzedplataDokumentuHandlowegos()
		{
			AllowNew = true;
		}

		/// <summary>
		/// Pusta lista przedpłat dla dokumentu (przypisywana dokumentowi, więc jako dziecko).
		/// </summary>
		public static hanPrzedplataDokumentuHandlowegos New()
		{
			return NewChild();
		}

		public static hanPrzedplataDokumentuHandlowegos NewChild()
		{
			hanPrzedplataDokumentuHandlowegos list = new hanPrzedplataDokumentuHandlowegos();
			list.MarkAsChild();
			return list;
		}

		internal static hanPrzedplataDokumentuHandlowegos GetChild(IEnumerable<DAL.hanPrzedplataDokumentuHandlowego> data)
		{
			hanPrzedplataDokumentuHandlowegos list = new hanPrzedplataDokumentuHandlowegos();
			list.RaiseListChangedEvents = false;
			foreach (DAL.hanPrzedplataDokumentuHandlowego row in data)
				list.Add(hanPrzedplataDokumentuHandlowego.GetChild(row));
			list.RaiseListChangedEvents = true;
			list.MarkAsChild();
			return list;
		}

		/// <summary>
		/// Przedpłaty zdjęte z dokumentu, do usunięcia przy jego zapisie.
		/// </summary>
		public new List<hanPrzedplataDokumentuHandlowego> DeletedList
		{
			get { return base.DeletedList; }
		}

		protected override object AddNewCore()
		{
			hanPrzedplataDokumentuHandlowego item = hanPrzedplataDokumentuHandlowego.NewChild();
			Add(item);
			return item;
		}

		/// <summary>
		/// Usuwa z bazy przedpłaty zdjęte z dokumentu, zapisuje nowe i zmienione.
		/// </summary>
		internal void Zapisz(DAL.DaLinqDataContext ctx, long idDokumentu)
		{
			foreach (hanPrzedplataDokumentuHandlowego przedplata in DeletedList)
				if (!przedplata.IsNew)
					ctx.deletehanPrzedplataDokumentuHandlowego(przedplata.IdPrzeplaty);
			DeletedList.Clear();
			foreach (hanPrzedplataDokumentuHandlowego przedplata in this)
				if (przedplata.IsNew || przedplata.IsDirty)
					przedplata.Zapisz(ctx, idDokumentu);
		}
	}
}
