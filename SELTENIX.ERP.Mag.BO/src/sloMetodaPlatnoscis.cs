//--------------------------------------------------------------------------
// SELTENIX.ERP.Mag.BO.sloMetodaPlatnoscis
// Lista obiektów sloMetodaPlatnosci (the module's generated list pattern: see Tag/EDI BO).
//---------------------------------------------------------------------------
using System;
using System.Linq;
using Csla;

namespace SELTENIX.ERP.Mag.BO
{
	[Serializable]
	public partial class sloMetodaPlatnoscis : BLBase<sloMetodaPlatnoscis, sloMetodaPlatnosci>
	{
		private sloMetodaPlatnoscis()
		{
			AllowNew = true;
		}

		/// <summary>
		/// Pusta lista jako dziecko obiektu nadrzędnego.
		/// </summary>
		internal static sloMetodaPlatnoscis NewChild()
		{
			sloMetodaPlatnoscis list = new sloMetodaPlatnoscis();
			list.MarkAsChild();
			return list;
		}

		/// <summary>
		/// Pobiera wszystkie obiekty sloMetodaPlatnosci.
		/// </summary>
		public static sloMetodaPlatnoscis Get()
		{
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
				sloMetodaPlatnoscis list = new sloMetodaPlatnoscis();
				list.DataPortal_Fetch();
				return list;
			}
			return DataPortal.Fetch<sloMetodaPlatnoscis>();
		}

		internal static sloMetodaPlatnoscis GetChild(System.Collections.Generic.IEnumerable<DAL.sloMetodaPlatnosci> data)
		{
			sloMetodaPlatnoscis list = new sloMetodaPlatnoscis();
			list.Load(data);
			list.MarkAsChild();
			return list;
		}

		protected override object AddNewCore()
		{
			sloMetodaPlatnosci item = sloMetodaPlatnosci.NewChild();
			Add(item);
			return item;
		}

		private void DataPortal_Fetch()
		{
			using (DAL.DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
				Load(ctx.sloMetodaPlatnoscis);
		}

		private void Load(System.Collections.Generic.IEnumerable<DAL.sloMetodaPlatnosci> data)
		{
			RaiseListChangedEvents = false;
			foreach (DAL.sloMetodaPlatnosci row in data)
				Add(sloMetodaPlatnosci.GetChild(row));
			RaiseListChangedEvents = true;
		}
	}
}
