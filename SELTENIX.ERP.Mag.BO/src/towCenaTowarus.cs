//--------------------------------------------------------------------------
// SELTENIX.ERP.Mag.BO.towCenaTowarus
// Lista obiektów towCenaTowaru (the module's generated list pattern: see Tag/EDI BO).
//---------------------------------------------------------------------------
using System;
using System.Linq;
using Csla;

namespace SELTENIX.ERP.Mag.BO
{
	[Serializable]
	public partial class towCenaTowarus : BLBase<towCenaTowarus, towCenaTowaru>
	{
		private towCenaTowarus()
		{
			AllowNew = true;
		}

		/// <summary>
		/// Pusta lista jako dziecko obiektu nadrzędnego.
		/// </summary>
		internal static towCenaTowarus NewChild()
		{
			towCenaTowarus list = new towCenaTowarus();
			list.MarkAsChild();
			return list;
		}

		/// <summary>
		/// Pobiera wszystkie obiekty towCenaTowaru.
		/// </summary>
		public static towCenaTowarus Get()
		{
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
				towCenaTowarus list = new towCenaTowarus();
				list.DataPortal_Fetch();
				return list;
			}
			return DataPortal.Fetch<towCenaTowarus>();
		}

		internal static towCenaTowarus GetChild(System.Collections.Generic.IEnumerable<DAL.towCenaTowaru> data)
		{
			towCenaTowarus list = new towCenaTowarus();
			list.Load(data);
			list.MarkAsChild();
			return list;
		}

		protected override object AddNewCore()
		{
			towCenaTowaru item = towCenaTowaru.NewChild();
			Add(item);
			return item;
		}

		private void DataPortal_Fetch()
		{
			using (DAL.DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
				Load(ctx.towCenaTowarus);
		}

		private void Load(System.Collections.Generic.IEnumerable<DAL.towCenaTowaru> data)
		{
			RaiseListChangedEvents = false;
			foreach (DAL.towCenaTowaru row in data)
				Add(towCenaTowaru.GetChild(row));
			RaiseListChangedEvents = true;
		}
	}
}
