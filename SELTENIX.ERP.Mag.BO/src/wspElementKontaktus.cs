using System;
using Csla;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Mag.BO
{
	/// <summary>
	/// Elementy kontaktu (telefony, adresy e-mail...) jednego podmiotu: kontaktu, pracownika.
	/// </summary>
	[Serializable]
	public partial class wspElementKontaktus : BLBase<wspElementKontaktus, wspElementKontaktu>
	{
		private wspElementKontaktus()
		{
			AllowNew = true;
		}

		public static wspElementKontaktus NewChild()
		{
			wspElementKontaktus list = new wspElementKontaktus();
			list.MarkAsChild();
			return list;
		}

		internal static wspElementKontaktus GetChild(System.Collections.Generic.IEnumerable<DAL.wspElementKontaktu> data)
		{
			wspElementKontaktus list = new wspElementKontaktus();
			list.RaiseListChangedEvents = false;
			foreach (DAL.wspElementKontaktu row in data)
				list.Add(wspElementKontaktu.GetChild(row));
			list.RaiseListChangedEvents = true;
			list.MarkAsChild();
			return list;
		}

		protected override object AddNewCore()
		{
			wspElementKontaktu item = wspElementKontaktu.NowyElement();
			Add(item);
			return item;
		}

		/// <summary>Zapisuje elementy podmiotu idPodmiotu: usuwa usunięte, dodaje nowe, zmienia zmienione.</summary>
		internal void Zapisz(DAL.DaLinqDataContext ctx, long idPodmiotu)
		{
			foreach (wspElementKontaktu element in DeletedList)
				if (!element.IsNew)
					ctx.deletewspElementKontaktu(element.IdElementu);
			DeletedList.Clear();
			foreach (wspElementKontaktu element in this)
				if (element.IsNew || element.IsDirty)
					element.Zapisz(ctx, idPodmiotu);
		}
	}

	public partial class wspElementKontaktu
	{
		internal static wspElementKontaktu NowyElement()
		{
			wspElementKontaktu obj = new wspElementKontaktu();
			obj.MarkNew();
			obj.MarkAsChild();
			return obj;
		}

		internal void Zapisz(DAL.DaLinqDataContext ctx, long idPodmiotu)
		{
			IdPodmiotu = idPodmiotu;
			if (IsNew)
			{
				long? id = null;
				ctx.addwspElementKontaktu(ref id, IdTypu, IdPodtypu, IdPodmiotu, Wartosc, Ops.CurrentSession.UserIdInt);
				LoadProperty<long>(IdElementuProperty, id.Value);
			}
			else
				ctx.updatewspElementKontaktu(IdElementu, IdTypu, IdPodtypu, IdPodmiotu, Wartosc, Ops.CurrentSession.UserIdInt);
			MarkOld();
		}
	}
}
