//--------------------------------------------------------------------------
// SELTENIX.ERP.Mag.BO.finTypDrukuBankowegos
// Lista obiektów finTypDrukuBankowego (the module's list pattern: see sloStawkaVats.cs).
//---------------------------------------------------------------------------
using System;
using System.Linq;
using Csla;

namespace SELTENIX.ERP.Mag.BO
{
	[Serializable]
	public partial class finTypDrukuBankowegos : BLBase<finTypDrukuBankowegos, finTypDrukuBankowego>
	{
		private finTypDrukuBankowegos()
		{
		}

		/// <summary>
		/// Pobiera wszystkie obiekty finTypDrukuBankowego.
		/// </summary>
		public static finTypDrukuBankowegos Get()
		{
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
				finTypDrukuBankowegos list = new finTypDrukuBankowegos();
				list.DataPortal_Fetch();
				return list;
			}
			return DataPortal.Fetch<finTypDrukuBankowegos>();
		}

		private void DataPortal_Fetch()
		{
			RaiseListChangedEvents = false;
			using (DAL.DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
				foreach (DAL.finTypDrukuBankowego row in ctx.finTypDrukuBankowegos)
					Add(finTypDrukuBankowego.GetChild(row));
			RaiseListChangedEvents = true;
		}
	}
}
