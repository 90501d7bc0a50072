//--------------------------------------------------------------------------
// SELTENIX.ERP.Mag.BO.sloSposobDostawys
// Lista obiektów sloSposobDostawy (the module's generated list pattern: see Tag/EDI BO).
//---------------------------------------------------------------------------
using System;
using System.Linq;
using Csla;

namespace SELTENIX.ERP.Mag.BO
{
	[Serializable]
	public partial class sloSposobDostawys : BLBase<sloSposobDostawys, sloSposobDostawy>
	{
		private sloSposobDostawys()
		{
			AllowNew = true;
		}

		/// <summary>
		/// Pusta lista jako dziecko obiektu nadrzędnego.
		/// </summary>
		internal static sloSposobDostawys NewChild()
		{
			sloSposobDostawys list = new sloSposobDostawys();
			list.MarkAsChild();
			return list;
		}

		/// <summary>
		/// Pobiera wszystkie obiekty sloSposobDostawy.
		/// </summary>
		public static sloSposobDostawys Get()
		{
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
				sloSposobDostawys list = new sloSposobDostawys();
				list.DataPortal_Fetch();
				return list;
			}
			return DataPortal.Fetch<sloSposobDostawys>();
		}

		internal static sloSposobDostawys GetChild(System.Collections.Generic.IEnumerable<DAL.sloSposobDostawy> data)
		{
			sloSposobDostawys list = new sloSposobDostawys();
			list.Load(data);
			list.MarkAsChild();
			return list;
		}

		protected override object AddNewCore()
		{
			sloSposobDostawy item = sloSposobDostawy.NewChild();
			Add(item);
			return item;
		}

		private void DataPortal_Fetch()
		{
			using (DAL.DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
				Load(ctx.sloSposobDostawys);
		}

		private void Load(System.Collections.Generic.IEnumerable<DAL.sloSposobDostawy> data)
		{
			RaiseListChangedEvents = false;
			foreach (DAL.sloSposobDostawy row in data)
				Add(sloSposobDostawy.GetChild(row));
			RaiseListChangedEvents = true;
		}
	}
}
