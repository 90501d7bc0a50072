//--------------------------------------------------------------------------
// SELTENIX.ERP.Mag.BO.towKodKreskowys
// Lista obiektów towKodKreskowy (the module's generated list pattern: see Tag/EDI BO).
//---------------------------------------------------------------------------
using System;
using System.Linq;
using Csla;

namespace SELTENIX.ERP.Mag.BO
{
	[Serializable]
	public partial class towKodKreskowys : BLBase<towKodKreskowys, towKodKreskowy>
	{
		private towKodKreskowys()
		{
			AllowNew = true;
		}

		/// <summary>
		/// Pusta lista jako dziecko obiektu nadrzędnego.
		/// </summary>
		internal static towKodKreskowys NewChild()
		{
			towKodKreskowys list = new towKodKreskowys();
			list.MarkAsChild();
			return list;
		}

		/// <summary>
		/// Pobiera wszystkie obiekty towKodKreskowy.
		/// </summary>
		public static towKodKreskowys Get()
		{
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
				towKodKreskowys list = new towKodKreskowys();
				list.DataPortal_Fetch();
				return list;
			}
			return DataPortal.Fetch<towKodKreskowys>();
		}

		internal static towKodKreskowys GetChild(System.Collections.Generic.IEnumerable<DAL.towKodKreskowy> data)
		{
			towKodKreskowys list = new towKodKreskowys();
			list.Load(data);
			list.MarkAsChild();
			return list;
		}

		protected override object AddNewCore()
		{
			towKodKreskowy item = towKodKreskowy.NewChild();
			Add(item);
			return item;
		}

		private void DataPortal_Fetch()
		{
			using (DAL.DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
				Load(ctx.towKodKreskowys);
		}

		private void Load(System.Collections.Generic.IEnumerable<DAL.towKodKreskowy> data)
		{
			RaiseListChangedEvents = false;
			foreach (DAL.towKodKreskowy row in data)
				Add(towKodKreskowy.GetChild(row));
			RaiseListChangedEvents = true;
		}
	}
}
