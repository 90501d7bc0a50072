//--------------------------------------------------------------------------
// SELTENIX.ERP.Mag.BO.hanPodsumowaniaVatDokumentuHandlowegos
// Lista obiektów hanPodsumowaniaVatDokumentuHandlowego (the module's generated list pattern: see Tag/EDI BO).
//---------------------------------------------------------------------------
using System;
using System.Linq;
using Csla;

namespace SELTENIX.ERP.Mag.BO
{
	[Serializable]
	public partial class hanPodsumowaniaVatDokumentuHandlowegos : BLBase<hanPodsumowaniaVatDokumentuHandlowegos, hanPodsumowaniaVatDokumentuHandlowego>
	{
		private hanPodsumowaniaVatDokumentuHandlowegos()
		{
			AllowNew = true;
		}

		/// <summary>
		/// Pusta lista jako dziecko obiektu nadrzędnego.
		/// </summary>
		internal static hanPodsumowaniaVatDokumentuHandlowegos NewChild()
		{
			hanPodsumowaniaVatDokumentuHandlowegos list = new hanPodsumowaniaVatDokumentuHandlowegos();
			list.MarkAsChild();
			return list;
		}

		/// <summary>
		/// Pobiera wszystkie obiekty hanPodsumowaniaVatDokumentuHandlowego.
		/// </summary>
		public static hanPodsumowaniaVatDokumentuHandlowegos Get()
		{
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
				hanPodsumowaniaVatDokumentuHandlowegos list = new hanPodsumowaniaVatDokumentuHandlowegos();
				list.DataPortal_Fetch();
				return list;
			}
			return DataPortal.Fetch<hanPodsumowaniaVatDokumentuHandlowegos>();
		}

		internal static hanPodsumowaniaVatDokumentuHandlowegos GetChild(System.Collections.Generic.IEnumerable<DAL.hanPodsumowaniaVatDokumentuHandlowego> data)
		{
			hanPodsumowaniaVatDokumentuHandlowegos list = new hanPodsumowaniaVatDokumentuHandlowegos();
			list.Load(data);
			list.MarkAsChild();
			return list;
		}

		protected override object AddNewCore()
		{
			hanPodsumowaniaVatDokumentuHandlowego item = hanPodsumowaniaVatDokumentuHandlowego.NewChild();
			Add(item);
			return item;
		}

		private void DataPortal_Fetch()
		{
			using (DAL.DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
				Load(ctx.hanPodsumowaniaVatDokumentuHandlowegos);
		}

		private void Load(System.Collections.Generic.IEnumerable<DAL.hanPodsumowaniaVatDokumentuHandlowego> data)
		{
			RaiseListChangedEvents = false;
			foreach (DAL.hanPodsumowaniaVatDokumentuHandlowego row in data)
				Add(hanPodsumowaniaVatDokumentuHandlowego.GetChild(row));
			RaiseListChangedEvents = true;
		}
	}
}
