//--------------------------------------------------------------------------
// SELTENIX.ERP.Mag.BO.hanPozycjaDokumentuFinansowegos
// Lista obiektów hanPozycjaDokumentuFinansowego (the module's generated list pattern: see Tag/EDI BO).
//---------------------------------------------------------------------------
using System;
using System.Linq;
using Csla;

namespace SELTENIX.ERP.Mag.BO
{
	[Serializable]
	public partial class hanPozycjaDokumentuFinansowegos : BLBase<hanPozycjaDokumentuFinansowegos, hanPozycjaDokumentuFinansowego>
	{
		private hanPozycjaDokumentuFinansowegos()
		{
			AllowNew = true;
		}

		/// <summary>
		/// Pusta lista jako dziecko obiektu nadrzędnego.
		/// </summary>
		internal static hanPozycjaDokumentuFinansowegos NewChild()
		{
			hanPozycjaDokumentuFinansowegos list = new hanPozycjaDokumentuFinansowegos();
			list.MarkAsChild();
			return list;
		}

		/// <summary>
		/// Pobiera wszystkie obiekty hanPozycjaDokumentuFinansowego.
		/// </summary>
		public static hanPozycjaDokumentuFinansowegos Get()
		{
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
				hanPozycjaDokumentuFinansowegos list = new hanPozycjaDokumentuFinansowegos();
				list.DataPortal_Fetch();
				return list;
			}
			return DataPortal.Fetch<hanPozycjaDokumentuFinansowegos>();
		}

		internal static hanPozycjaDokumentuFinansowegos GetChild(System.Collections.Generic.IEnumerable<DAL.hanPozycjaDokumentuFinansowego> data)
		{
			hanPozycjaDokumentuFinansowegos list = new hanPozycjaDokumentuFinansowegos();
			list.Load(data);
			list.MarkAsChild();
			return list;
		}

		protected override object AddNewCore()
		{
			hanPozycjaDokumentuFinansowego item = hanPozycjaDokumentuFinansowego.NewChild();
			Add(item);
			return item;
		}

		private void DataPortal_Fetch()
		{
			using (DAL.DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
				Load(ctx.hanPozycjaDokumentuFinansowegos);
		}

		private void Load(System.Collections.Generic.IEnumerable<DAL.hanPozycjaDokumentuFinansowego> data)
		{
			RaiseListChangedEvents = false;
			foreach (DAL.hanPozycjaDokumentuFinansowego row in data)
				Add(hanPozycjaDokumentuFinansowego.GetChild(row));
			RaiseListChangedEvents = true;
		}
	}
}
