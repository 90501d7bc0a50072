//--------------------------------------------------------------------------
// SELTENIX.ERP.Mag.BO.hanPozycjaDokumentuHandlowegos
// Lista obiektów hanPozycjaDokumentuHandlowego (the module's generated list pattern: see Tag/EDI BO).
//---------------------------------------------------------------------------
using System;
using System.Linq;
using Csla;

namespace SELTENIX.ERP.Mag.BO
{
	[Serializable]
	public partial class hanPozycjaDokumentuHandlowegos : BLBase<hanPozycjaDokumentuHandlowegos, hanPozycjaDokumentuHandlowego>
	{
		private hanPozycjaDokumentuHandlowegos()
		{
			AllowNew = true;
		}

		/// <summary>
		/// Pusta lista jako dziecko obiektu nadrzędnego.
		/// </summary>
		internal static hanPozycjaDokumentuHandlowegos NewChild()
		{
			hanPozycjaDokumentuHandlowegos list = new hanPozycjaDokumentuHandlowegos();
			list.MarkAsChild();
			return list;
		}

		/// <summary>
		/// Pobiera wszystkie obiekty hanPozycjaDokumentuHandlowego.
		/// </summary>
		public static hanPozycjaDokumentuHandlowegos Get()
		{
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
				hanPozycjaDokumentuHandlowegos list = new hanPozycjaDokumentuHandlowegos();
				list.DataPortal_Fetch();
				return list;
			}
			return DataPortal.Fetch<hanPozycjaDokumentuHandlowegos>();
		}

		internal static hanPozycjaDokumentuHandlowegos GetChild(System.Collections.Generic.IEnumerable<DAL.hanPozycjaDokumentuHandlowego> data)
		{
			hanPozycjaDokumentuHandlowegos list = new hanPozycjaDokumentuHandlowegos();
			list.Load(data);
			list.MarkAsChild();
			return list;
		}

		protected override object AddNewCore()
		{
			hanPozycjaDokumentuHandlowego item = hanPozycjaDokumentuHandlowego.NewChild();
			Add(item);
			return item;
		}

		private void DataPortal_Fetch()
		{
			using (DAL.DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
				Load(ctx.hanPozycjaDokumentuHandlowegos);
		}

		private void Load(System.Collections.Generic.IEnumerable<DAL.hanPozycjaDokumentuHandlowego> data)
		{
			RaiseListChangedEvents = false;
			foreach (DAL.hanPozycjaDokumentuHandlowego row in data)
				Add(hanPozycjaDokumentuHandlowego.GetChild(row));
			RaiseListChangedEvents = true;
		}
	}
}
