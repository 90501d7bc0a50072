//--------------------------------------------------------------------------
// SELTENIX.ERP.Mag.BO.towTowarEcs
// Lista obiektów towTowarEc (the module's generated list pattern: see Tag/EDI BO).
//---------------------------------------------------------------------------
using System;
using System.Linq;
using Csla;

namespace SELTENIX.ERP.Mag.BO
{
	[Serializable]
	public partial class towTowarEcs : BLBase<towTowarEcs, towTowarEc>
	{
		private towTowarEcs()
		{
			AllowNew = true;
		}

		/// <summary>
		/// Pusta lista jako dziecko obiektu nadrzędnego.
		/// </summary>
		internal static towTowarEcs NewChild()
		{
			towTowarEcs list = new towTowarEcs();
			list.MarkAsChild();
			return list;
		}

		/// <summary>
		/// Pobiera wszystkie obiekty towTowarEc.
		/// </summary>
		public static towTowarEcs Get()
		{
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
				towTowarEcs list = new towTowarEcs();
				list.DataPortal_Fetch();
				return list;
			}
			return DataPortal.Fetch<towTowarEcs>();
		}

		internal static towTowarEcs GetChild(System.Collections.Generic.IEnumerable<DAL.towTowarEc> data)
		{
			towTowarEcs list = new towTowarEcs();
			list.Load(data);
			list.MarkAsChild();
			return list;
		}

		protected override object AddNewCore()
		{
			towTowarEc item = towTowarEc.NewChild();
			Add(item);
			return item;
		}

		private void DataPortal_Fetch()
		{
			using (DAL.DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
				Load(ctx.towTowarEcs);
		}

		private void Load(System.Collections.Generic.IEnumerable<DAL.towTowarEc> data)
		{
			RaiseListChangedEvents = false;
			foreach (DAL.towTowarEc row in data)
				Add(towTowarEc.GetChild(row));
			RaiseListChangedEvents = true;
		}
	}
}
