//--------------------------------------------------------------------------
// SELTENIX.ERP.Mag.BO.towTypTowarus
// Lista obiektów towTypTowaru (the module's generated list pattern: see Tag/EDI BO).
//---------------------------------------------------------------------------
using System;
using System.Linq;
using Csla;

namespace SELTENIX.ERP.Mag.BO
{
	[Serializable]
	public partial class towTypTowarus : BLBase<towTypTowarus, towTypTowaru>
	{
		private towTypTowarus()
		{
			AllowNew = true;
		}

		/// <summary>
		/// Pusta lista jako dziecko obiektu nadrzędnego.
		/// </summary>
		internal static towTypTowarus NewChild()
		{
			towTypTowarus list = new towTypTowarus();
			list.MarkAsChild();
			return list;
		}

		/// <summary>
		/// Pobiera wszystkie obiekty towTypTowaru.
		/// </summary>
		public static towTypTowarus Get()
		{
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
				towTypTowarus list = new towTypTowarus();
				list.DataPortal_Fetch();
				return list;
			}
			return DataPortal.Fetch<towTypTowarus>();
		}

		internal static towTypTowarus GetChild(System.Collections.Generic.IEnumerable<DAL.towTypTowaru> data)
		{
			towTypTowarus list = new towTypTowarus();
			list.Load(data);
			list.MarkAsChild();
			return list;
		}

		protected override object AddNewCore()
		{
			towTypTowaru item = towTypTowaru.NewChild();
			Add(item);
			return item;
		}

		private void DataPortal_Fetch()
		{
			using (DAL.DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
				Load(ctx.towTypTowarus);
		}

		private void Load(System.Collections.Generic.IEnumerable<DAL.towTypTowaru> data)
		{
			RaiseListChangedEvents = false;
			foreach (DAL.towTypTowaru row in data)
				Add(towTypTowaru.GetChild(row));
			RaiseListChangedEvents = true;
		}
	}
}
