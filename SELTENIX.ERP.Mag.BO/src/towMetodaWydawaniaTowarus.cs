//--------------------------------------------------------------------------
// SELTENIX.ERP.Mag.BO.towMetodaWydawaniaTowarus
// Lista metod wydawania towaru (the module's generated list pattern: see magPozycjaDokumentuMagazynowegos).
//---------------------------------------------------------------------------
using System;
using System.Linq;
using Csla;

namespace SELTENIX.ERP.Mag.BO
{
	[Serializable]
	public partial class towMetodaWydawaniaTowarus : BLBase<towMetodaWydawaniaTowarus, towMetodaWydawaniaTowaru>
	{
		private towMetodaWydawaniaTowarus()
		{
		}

		/// <summary>Pobiera wszystkie metody wydawania towaru asynchronicznie.</summary>
		public static void BeginGet(EventHandler<DataPortalResult<towMetodaWydawaniaTowarus>> handlercompleted)
		{
			DataPortal.BeginFetch<towMetodaWydawaniaTowarus>(handlercompleted);
		}

		private void DataPortal_Fetch()
		{
			using (DAL.DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
			{
				RaiseListChangedEvents = false;
				foreach (DAL.towMetodaWydawaniaTowaru row in ctx.towMetodaWydawaniaTowarus)
					Add(towMetodaWydawaniaTowaru.GetChild(row));
				RaiseListChangedEvents = true;
			}
		}
	}
}
