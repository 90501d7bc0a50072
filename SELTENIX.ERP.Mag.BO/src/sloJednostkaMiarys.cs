//--------------------------------------------------------------------------
// SELTENIX.ERP.Mag.BO.sloJednostkaMiarys
// Lista obiektów sloJednostkaMiary (the module's generated list pattern: see Tag/EDI BO).
//---------------------------------------------------------------------------
using System;
using System.Linq;
using Csla;

namespace SELTENIX.ERP.Mag.BO
{
	[Serializable]
	public partial class sloJednostkaMiarys : BLBase<sloJednostkaMiarys, sloJednostkaMiary>
	{
		private sloJednostkaMiarys()
		{
			AllowNew = true;
		}

		/// <summary>
		/// Pusta lista jako dziecko obiektu nadrzędnego.
		/// </summary>
		internal static sloJednostkaMiarys NewChild()
		{
			sloJednostkaMiarys list = new sloJednostkaMiarys();
			list.MarkAsChild();
			return list;
		}

		/// <summary>
		/// Pobiera wszystkie obiekty sloJednostkaMiary.
		/// </summary>
		public static sloJednostkaMiarys Get()
		{
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
				sloJednostkaMiarys list = new sloJednostkaMiarys();
				list.DataPortal_Fetch();
				return list;
			}
			return DataPortal.Fetch<sloJednostkaMiarys>();
		}

		internal static sloJednostkaMiarys GetChild(System.Collections.Generic.IEnumerable<DAL.sloJednostkaMiary> data)
		{
			sloJednostkaMiarys list = new sloJednostkaMiarys();
			list.Load(data);
			list.MarkAsChild();
			return list;
		}

		protected override object AddNewCore()
		{
			sloJednostkaMiary item = sloJednostkaMiary.NewChild();
			Add(item);
			return item;
		}

		private void DataPortal_Fetch()
		{
			using (DAL.DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
				Load(ctx.sloJednostkaMiarys);
		}

		private void Load(System.Collections.Generic.IEnumerable<DAL.sloJednostkaMiary> data)
		{
			RaiseListChangedEvents = false;
			foreach (DAL.sloJednostkaMiary row in data)
				Add(sloJednostkaMiary.GetChild(row));
			RaiseListChangedEvents = true;
		}
	}
}
