//--------------------------------------------------------------------------
// SELTENIX.ERP.Mag.BO.towTowars
// Lista obiektów towTowar (the module's generated list pattern: see sloStawkaVats).
//---------------------------------------------------------------------------
using System;
using Csla;

namespace SELTENIX.ERP.Mag.BO
{
	[Serializable]
	public partial class towTowars : BLBase<towTowars, towTowar>
	{
		private towTowars()
		{
			AllowNew = true;
		}

		/// <summary>
		/// Pobiera wszystkie towary.
		/// </summary>
		public static towTowars Get()
		{
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
				towTowars list = new towTowars();
				list.DataPortal_Fetch();
				return list;
			}
			return DataPortal.Fetch<towTowars>();
		}

		/// <summary>
		/// Pobiera asynchronicznie wszystkie towary.
		/// </summary>
		public static void BeginGet(EventHandler<DataPortalResult<towTowars>> handlercompleted)
		{
			DataPortal.BeginFetch<towTowars>(handlercompleted);
		}

		protected override object AddNewCore()
		{
			towTowar item = towTowar.NewChild();
			Add(item);
			return item;
		}

		private void DataPortal_Fetch()
		{
			using (DAL.DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
			{
				RaiseListChangedEvents = false;
				foreach (DAL.towTowar row in ctx.towTowars)
					Add(towTowar.GetChild(row));
				RaiseListChangedEvents = true;
			}
		}
	}
}
