//--------------------------------------------------------------------------
// SELTENIX.ERP.Mag.BO.sloFunduszPromocjis
// Lista obiektów sloFunduszPromocji (the module's list pattern: see sloStawkaVats.cs).
//---------------------------------------------------------------------------
using System;
using System.Linq;
using Csla;

namespace SELTENIX.ERP.Mag.BO
{
	[Serializable]
	public partial class sloFunduszPromocjis : BLBase<sloFunduszPromocjis, sloFunduszPromocji>
	{
		private sloFunduszPromocjis()
		{
		}

		/// <summary>
		/// Pobiera asynchronicznie wszystkie obiekty sloFunduszPromocji.
		/// </summary>
		public static void BeginGet(EventHandler<DataPortalResult<sloFunduszPromocjis>> handlercompleted)
		{
			DataPortal.BeginFetch<sloFunduszPromocjis>(handlercompleted);
		}

		private void DataPortal_Fetch()
		{
			RaiseListChangedEvents = false;
			using (DAL.DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
				foreach (DAL.sloFunduszPromocji row in ctx.sloFunduszPromocjis)
					Add(sloFunduszPromocji.GetChild(row));
			RaiseListChangedEvents = true;
		}
	}
}
