//--------------------------------------------------------------------------
// SELTENIX.ERP.Mag.BO.towJednostkaMiarys
// Lista obiektów towJednostkaMiary (the module's generated list pattern: see Tag/EDI BO).
//---------------------------------------------------------------------------
using System;
using System.Linq;
using Csla;

namespace SELTENIX.ERP.Mag.BO
{
	[Serializable]
	public partial class towJednostkaMiarys : BLBase<towJednostkaMiarys, towJednostkaMiary>
	{
		private towJednostkaMiarys()
		{
			AllowNew = true;
		}

		/// <summary>
		/// Pusta lista jako dziecko obiektu nadrzędnego.
		/// </summary>
		internal static towJednostkaMiarys NewChild()
		{
			towJednostkaMiarys list = new towJednostkaMiarys();
			list.MarkAsChild();
			return list;
		}

		/// <summary>
		/// Pobiera wszystkie obiekty towJednostkaMiary.
		/// </summary>
		public static towJednostkaMiarys Get()
		{
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
				towJednostkaMiarys list = new towJednostkaMiarys();
				list.DataPortal_Fetch();
				return list;
			}
			return DataPortal.Fetch<towJednostkaMiarys>();
		}

		internal static towJednostkaMiarys GetChild(System.Collections.Generic.IEnumerable<DAL.towJednostkaMiary> data)
		{
			towJednostkaMiarys list = new towJednostkaMiarys();
			list.Load(data);
			list.MarkAsChild();
			return list;
		}

		protected override object AddNewCore()
		{
			towJednostkaMiary item = towJednostkaMiary.NewChild();
			Add(item);
			return item;
		}

		private void DataPortal_Fetch()
		{
			using (DAL.DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
				Load(ctx.towJednostkaMiarys);
		}

		private void Load(System.Collections.Generic.IEnumerable<DAL.towJednostkaMiary> data)
		{
			RaiseListChangedEvents = false;
			foreach (DAL.towJednostkaMiary row in data)
				Add(towJednostkaMiary.GetChild(row));
			RaiseListChangedEvents = true;
		}
	}
}
