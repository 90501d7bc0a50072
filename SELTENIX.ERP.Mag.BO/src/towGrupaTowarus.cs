//--------------------------------------------------------------------------
// SELTENIX.ERP.Mag.BO.towGrupaTowarus
// Lista obiektów towGrupaTowaru (the module's generated list pattern: see Tag/EDI BO).
//---------------------------------------------------------------------------
using System;
using System.Linq;
using Csla;

namespace SELTENIX.ERP.Mag.BO
{
	[Serializable]
	public partial class towGrupaTowarus : BLBase<towGrupaTowarus, towGrupaTowaru>
	{
		private towGrupaTowarus()
		{
			AllowNew = true;
		}

		/// <summary>
		/// Pusta lista jako dziecko obiektu nadrzędnego.
		/// </summary>
		internal static towGrupaTowarus NewChild()
		{
			towGrupaTowarus list = new towGrupaTowarus();
			list.MarkAsChild();
			return list;
		}

		/// <summary>
		/// Pobiera wszystkie obiekty towGrupaTowaru.
		/// </summary>
		public static towGrupaTowarus Get()
		{
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
				towGrupaTowarus list = new towGrupaTowarus();
				list.DataPortal_Fetch();
				return list;
			}
			return DataPortal.Fetch<towGrupaTowarus>();
		}

		internal static towGrupaTowarus GetChild(System.Collections.Generic.IEnumerable<DAL.towGrupaTowaru> data)
		{
			towGrupaTowarus list = new towGrupaTowarus();
			list.Load(data);
			list.MarkAsChild();
			return list;
		}

		protected override object AddNewCore()
		{
			towGrupaTowaru item = towGrupaTowaru.NewChild();
			Add(item);
			return item;
		}

		private void DataPortal_Fetch()
		{
			using (DAL.DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
				Load(ctx.towGrupaTowarus);
		}

		private void Load(System.Collections.Generic.IEnumerable<DAL.towGrupaTowaru> data)
		{
			RaiseListChangedEvents = false;
			foreach (DAL.towGrupaTowaru row in data)
				Add(towGrupaTowaru.GetChild(row));
			RaiseListChangedEvents = true;
		}
	}
}
