//--------------------------------------------------------------------------
// SELTENIX.ERP.Mag.BO.hanPozycjaZamowienias
// Lista obiektów hanPozycjaZamowienia (the module's generated list pattern: see Tag/EDI BO).
//---------------------------------------------------------------------------
using System;
using System.Linq;
using Csla;

namespace SELTENIX.ERP.Mag.BO
{
	[Serializable]
	public partial class hanPozycjaZamowienias : BLBase<hanPozycjaZamowienias, hanPozycjaZamowienia>
	{
		private hanPozycjaZamowienias()
		{
			AllowNew = true;
		}

		/// <summary>
		/// Pusta lista jako dziecko obiektu nadrzędnego.
		/// </summary>
		internal static hanPozycjaZamowienias NewChild()
		{
			hanPozycjaZamowienias list = new hanPozycjaZamowienias();
			list.MarkAsChild();
			return list;
		}

		/// <summary>
		/// Pobiera wszystkie obiekty hanPozycjaZamowienia.
		/// </summary>
		public static hanPozycjaZamowienias Get()
		{
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
				hanPozycjaZamowienias list = new hanPozycjaZamowienias();
				list.DataPortal_Fetch();
				return list;
			}
			return DataPortal.Fetch<hanPozycjaZamowienias>();
		}

		internal static hanPozycjaZamowienias GetChild(System.Collections.Generic.IEnumerable<DAL.hanPozycjaZamowienia> data)
		{
			hanPozycjaZamowienias list = new hanPozycjaZamowienias();
			list.Load(data);
			list.MarkAsChild();
			return list;
		}

		protected override object AddNewCore()
		{
			hanPozycjaZamowienia item = hanPozycjaZamowienia.NewChild();
			Add(item);
			return item;
		}

		private void DataPortal_Fetch()
		{
			using (DAL.DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
				Load(ctx.hanPozycjaZamowienias);
		}

		private void Load(System.Collections.Generic.IEnumerable<DAL.hanPozycjaZamowienia> data)
		{
			RaiseListChangedEvents = false;
			foreach (DAL.hanPozycjaZamowienia row in data)
				Add(hanPozycjaZamowienia.GetChild(row));
			RaiseListChangedEvents = true;
		}
	}
}
