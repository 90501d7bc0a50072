//--------------------------------------------------------------------------
// SELTENIX.ERP.Mag.BO.sloStawkaVats
// Lista obiektów sloStawkaVat (the module's generated list pattern: see Tag/EDI BO).
//---------------------------------------------------------------------------
using System;
using System.Linq;
using Csla;

namespace SELTENIX.ERP.Mag.BO
{
	[Serializable]
	public partial class sloStawkaVats : BLBase<sloStawkaVats, sloStawkaVat>
	{
		private sloStawkaVats()
		{
			AllowNew = true;
		}

		/// <summary>
		/// Pusta lista jako dziecko obiektu nadrzędnego.
		/// </summary>
		internal static sloStawkaVats NewChild()
		{
			sloStawkaVats list = new sloStawkaVats();
			list.MarkAsChild();
			return list;
		}

		/// <summary>
		/// Pobiera wszystkie obiekty sloStawkaVat.
		/// </summary>
		public static sloStawkaVats Get()
		{
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
				sloStawkaVats list = new sloStawkaVats();
				list.DataPortal_Fetch();
				return list;
			}
			return DataPortal.Fetch<sloStawkaVats>();
		}

		internal static sloStawkaVats GetChild(System.Collections.Generic.IEnumerable<DAL.sloStawkaVat> data)
		{
			sloStawkaVats list = new sloStawkaVats();
			list.Load(data);
			list.MarkAsChild();
			return list;
		}

		protected override object AddNewCore()
		{
			sloStawkaVat item = sloStawkaVat.NewChild();
			Add(item);
			return item;
		}

		private void DataPortal_Fetch()
		{
			using (DAL.DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
				Load(ctx.sloStawkaVats);
		}

		private void Load(System.Collections.Generic.IEnumerable<DAL.sloStawkaVat> data)
		{
			RaiseListChangedEvents = false;
			foreach (DAL.sloStawkaVat row in data)
				Add(sloStawkaVat.GetChild(row));
			RaiseListChangedEvents = true;
		}
	}
}
