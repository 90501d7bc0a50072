using System;
using System.Collections.Generic;
using Csla;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Mag.BO
{
	/// <summary>
	/// Kontakty (osoby kontaktowe) kontrahenta: lista podrzędna kontrahenta, zapisywana z nim.
	/// </summary>
	[Serializable]
	public partial class konKontakts : BLBase<konKontakts, konKontakt>
	{
		private konKontakts()
		{
			AllowNew = true;
		}

		public static konKontakts NewChild()
		{
			konKontakts list = new konKontakts();
			list.MarkAsChild();
			return list;
		}

		internal static konKontakts GetChild(IEnumerable<DAL.konKontakt> data)
		{
			konKontakts list = new konKontakts();
			list.RaiseListChangedEvents = false;
			foreach (DAL.konKontakt row in data)
				list.Add(konKontakt.GetChild(row));
			list.RaiseListChangedEvents = true;
			list.MarkAsChild();
			return list;
		}

		protected override object AddNewCore()
		{
			konKontakt item = konKontakt.NowyKontakt();
			Add(item);
			return item;
		}

		internal void Zapisz(DAL.DaLinqDataContext ctx, long idKontrahenta)
		{
			foreach (konKontakt kontakt in DeletedList)
				if (!kontakt.IsNew)
					ctx.deletekonKontakt(kontakt.IdKontaktu);
			DeletedList.Clear();
			foreach (konKontakt kontakt in this)
				if (kontakt.IsNew || kontakt.IsDirty)
					kontakt.Zapisz(ctx, idKontrahenta);
		}
	}
}
