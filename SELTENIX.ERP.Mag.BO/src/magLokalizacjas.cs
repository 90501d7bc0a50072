//--------------------------------------------------------------------------
// SELTENIX.ERP.Mag.BO.magLokalizacjas
// Lista obiektów magLokalizacja (the module's list pattern: see towJednostkaMiarys.cs).
//---------------------------------------------------------------------------
using System;
using System.Linq;
using Csla;

namespace SELTENIX.ERP.Mag.BO
{
	[Serializable]
	public partial class magLokalizacjas : BLBase<magLokalizacjas, magLokalizacja>
	{
		private magLokalizacjas()
		{
		}

		/// <summary>
		/// Pobiera asynchronicznie wszystkie lokalizacje (magazyny).
		/// </summary>
		public static void BeginGet(EventHandler<DataPortalResult<magLokalizacjas>> handlercompleted)
		{
			DataPortal.BeginFetch<magLokalizacjas>(handlercompleted);
		}

		private void DataPortal_Fetch()
		{
			RaiseListChangedEvents = false;
			using (DAL.DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
				foreach (DAL.magLokalizacja row in ctx.magLokalizacjas)
					Add(magLokalizacja.GetChild(row));
			RaiseListChangedEvents = true;
		}
	}
}
