//--------------------------------------------------------------------------
// SELTENIX.ERP.Mag.BO.finWalutas
// Lista obiektów finWaluta (the module's generated list pattern: see Tag/EDI BO).
//---------------------------------------------------------------------------
using System;
using System.Linq;
using Csla;

namespace SELTENIX.ERP.Mag.BO
{
	[Serializable]
	public partial class finWalutas : BLBase<finWalutas, finWaluta>
	{
		private finWalutas()
		{
		}

		/// <summary>
		/// Pobiera wszystkie obiekty finWaluta.
		/// </summary>
		public static finWalutas Get()
		{
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
				finWalutas list = new finWalutas();
				list.DataPortal_Fetch();
				return list;
			}
			return DataPortal.Fetch<finWalutas>();
		}

		private void DataPortal_Fetch()
		{
			using (DAL.DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
				Load(ctx.finWalutas);
		}

		private void Load(System.Collections.Generic.IEnumerable<DAL.finWaluta> data)
		{
			RaiseListChangedEvents = false;
			foreach (DAL.finWaluta row in data)
				Add(finWaluta.GetChild(row));
			RaiseListChangedEvents = true;
		}
	}
}
