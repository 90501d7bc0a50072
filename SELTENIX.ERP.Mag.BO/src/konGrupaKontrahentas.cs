//--------------------------------------------------------------------------
// SELTENIX.ERP.Mag.BO.konGrupaKontrahentas
// Lista obiektów konGrupaKontrahenta (the module's generated list pattern: see Tag/EDI BO).
//---------------------------------------------------------------------------
using System;
using System.Linq;
using Csla;

namespace SELTENIX.ERP.Mag.BO
{
	[Serializable]
	public partial class konGrupaKontrahentas : BLBase<konGrupaKontrahentas, konGrupaKontrahenta>
	{
		private konGrupaKontrahentas()
		{
			AllowNew = true;
		}

		/// <summary>
		/// Pusta lista jako dziecko obiektu nadrzędnego.
		/// </summary>
		internal static konGrupaKontrahentas NewChild()
		{
			konGrupaKontrahentas list = new konGrupaKontrahentas();
			list.MarkAsChild();
			return list;
		}

		/// <summary>
		/// Pobiera wszystkie obiekty konGrupaKontrahenta.
		/// </summary>
		public static konGrupaKontrahentas Get()
		{
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
				konGrupaKontrahentas list = new konGrupaKontrahentas();
				list.DataPortal_Fetch();
				return list;
			}
			return DataPortal.Fetch<konGrupaKontrahentas>();
		}

		internal static konGrupaKontrahentas GetChild(System.Collections.Generic.IEnumerable<DAL.konGrupaKontrahenta> data)
		{
			konGrupaKontrahentas list = new konGrupaKontrahentas();
			list.Load(data);
			list.MarkAsChild();
			return list;
		}

		protected override object AddNewCore()
		{
			konGrupaKontrahenta item = konGrupaKontrahenta.NewChild();
			Add(item);
			return item;
		}

		private void DataPortal_Fetch()
		{
			using (DAL.DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
				Load(ctx.konGrupaKontrahentas);
		}

		private void Load(System.Collections.Generic.IEnumerable<DAL.konGrupaKontrahenta> data)
		{
			RaiseListChangedEvents = false;
			foreach (DAL.konGrupaKontrahenta row in data)
				Add(konGrupaKontrahenta.GetChild(row));
			RaiseListChangedEvents = true;
		}
	}
}
