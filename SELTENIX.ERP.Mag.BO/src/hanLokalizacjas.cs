//--------------------------------------------------------------------------
// SELTENIX.ERP.Mag.BO.hanLokalizacjas
// Lista obiektów hanLokalizacja (the module's list pattern: see sloStawkaVats.cs).
//---------------------------------------------------------------------------
using System;
using System.Linq;
using Csla;

namespace SELTENIX.ERP.Mag.BO
{
	[Serializable]
	public partial class hanLokalizacjas : BLBase<hanLokalizacjas, hanLokalizacja>
	{
		private hanLokalizacjas()
		{
		}

		/// <summary>
		/// Pobiera asynchronicznie wszystkie obiekty hanLokalizacja.
		/// </summary>
		public static void BeginGet(EventHandler<DataPortalResult<hanLokalizacjas>> handlercompleted)
		{
			DataPortal.BeginFetch<hanLokalizacjas>(handlercompleted);
		}

		private void DataPortal_Fetch()
		{
			RaiseListChangedEvents = false;
			using (DAL.DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
				foreach (DAL.hanLokalizacja row in ctx.hanLokalizacjas)
					Add(hanLokalizacja.GetChild(row));
			RaiseListChangedEvents = true;
		}
	}
}
