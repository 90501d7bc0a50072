//--------------------------------------------------------------------------
// SELTENIX.ERP.Mag.BO.towTypCenys
// Lista obiektów towTypCeny (the module's generated list pattern: see Tag/EDI BO).
//---------------------------------------------------------------------------
using System;
using System.Linq;
using Csla;

namespace SELTENIX.ERP.Mag.BO
{
	[Serializable]
	public partial class towTypCenys : BLBase<towTypCenys, towTypCeny>
	{
		private towTypCenys()
		{
			AllowNew = true;
		}

		/// <summary>
		/// Pusta lista jako dziecko obiektu nadrzędnego.
		/// </summary>
		internal static towTypCenys NewChild()
		{
			towTypCenys list = new towTypCenys();
			list.MarkAsChild();
			return list;
		}

		/// <summary>
		/// Pobiera wszystkie obiekty towTypCeny.
		/// </summary>
		public static towTypCenys Get()
		{
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
				towTypCenys list = new towTypCenys();
				list.DataPortal_Fetch();
				return list;
			}
			return DataPortal.Fetch<towTypCenys>();
		}

		internal static towTypCenys GetChild(System.Collections.Generic.IEnumerable<DAL.towTypCeny> data)
		{
			towTypCenys list = new towTypCenys();
			list.Load(data);
			list.MarkAsChild();
			return list;
		}

		protected override object AddNewCore()
		{
			towTypCeny item = towTypCeny.NewChild();
			Add(item);
			return item;
		}

		private void DataPortal_Fetch()
		{
			using (DAL.DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
				Load(ctx.towTypCenys);
		}

		private void Load(System.Collections.Generic.IEnumerable<DAL.towTypCeny> data)
		{
			RaiseListChangedEvents = false;
			foreach (DAL.towTypCeny row in data)
				Add(towTypCeny.GetChild(row));
			RaiseListChangedEvents = true;
		}
	}
}
