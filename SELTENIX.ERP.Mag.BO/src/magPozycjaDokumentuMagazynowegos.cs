//--------------------------------------------------------------------------
// SELTENIX.ERP.Mag.BO.magPozycjaDokumentuMagazynowegos
// Lista obiektów magPozycjaDokumentuMagazynowego (the module's generated list pattern: see Tag/EDI BO).
//---------------------------------------------------------------------------
using System;
using System.Linq;
using Csla;

namespace SELTENIX.ERP.Mag.BO
{
	[Serializable]
	public partial class magPozycjaDokumentuMagazynowegos : BLBase<magPozycjaDokumentuMagazynowegos, magPozycjaDokumentuMagazynowego>
	{
		private magPozycjaDokumentuMagazynowegos()
		{
			AllowNew = true;
		}

		/// <summary>
		/// Pusta lista jako dziecko obiektu nadrzędnego.
		/// </summary>
		internal static magPozycjaDokumentuMagazynowegos NewChild()
		{
			magPozycjaDokumentuMagazynowegos list = new magPozycjaDokumentuMagazynowegos();
			list.MarkAsChild();
			return list;
		}

		/// <summary>
		/// Pobiera wszystkie obiekty magPozycjaDokumentuMagazynowego.
		/// </summary>
		public static magPozycjaDokumentuMagazynowegos Get()
		{
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
				magPozycjaDokumentuMagazynowegos list = new magPozycjaDokumentuMagazynowegos();
				list.DataPortal_Fetch();
				return list;
			}
			return DataPortal.Fetch<magPozycjaDokumentuMagazynowegos>();
		}

		internal static magPozycjaDokumentuMagazynowegos GetChild(System.Collections.Generic.IEnumerable<DAL.magPozycjaDokumentuMagazynowego> data)
		{
			magPozycjaDokumentuMagazynowegos list = new magPozycjaDokumentuMagazynowegos();
			list.Load(data);
			list.MarkAsChild();
			return list;
		}

		protected override object AddNewCore()
		{
			magPozycjaDokumentuMagazynowego item = magPozycjaDokumentuMagazynowego.NewChild();
			Add(item);
			return item;
		}

		private void DataPortal_Fetch()
		{
			using (DAL.DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
				Load(ctx.magPozycjaDokumentuMagazynowegos);
		}

		private void Load(System.Collections.Generic.IEnumerable<DAL.magPozycjaDokumentuMagazynowego> data)
		{
			RaiseListChangedEvents = false;
			foreach (DAL.magPozycjaDokumentuMagazynowego row in data)
				Add(magPozycjaDokumentuMagazynowego.GetChild(row));
			RaiseListChangedEvents = true;
		}
	}
}
