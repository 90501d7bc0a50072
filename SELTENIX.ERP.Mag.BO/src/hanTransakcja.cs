//--------------------------------------------------------------------------
// SELTENIX.ERP.Mag.BO.hanTransakcja
// Business object over the [dbo].[hanTransakcja] row (the module's pattern: see sloStawkaVat.cs), with the
// members the warehouse client calls: the module's developer list of hanTransakcja rows (ModuleCommands).
//---------------------------------------------------------------------------
using System;
using System.Linq;
using Csla;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Mag.BO
{
	[Serializable]
	public partial class hanTransakcja : BOBase<hanTransakcja>
	{
		private hanTransakcja()
		{
		}

		/// <summary>
		/// Pobiera obiekt hanTransakcja asynchronicznie.
		/// </summary>
		public static void BeginGet(long id, EventHandler<DataPortalResult<hanTransakcja>> handlercompleted)
		{
			DataPortal.BeginFetch<hanTransakcja>(new SingleCriteria<hanTransakcja, long>(id), handlercompleted);
		}

		#region Properties
		public long IdTransakcji
		{
			get { return GetProperty<long>(IdTransakcjiProperty); }
		}
		public static BusinessPropertyInfo<long> IdTransakcjiProperty = RegisterBusinessProperty<long>(typeof(hanTransakcja), new BusinessPropertyInfo<long>("IdTransakcji"));
		protected static BusinessPropertyInfo<P> RegisterBusinessProperty<P>(Type objectType, BusinessPropertyInfo<P> info)
		{
			return (BusinessPropertyInfo<P>)Csla.Core.BusinessBase.RegisterProperty<P>(objectType, info);
		}

		#endregion

		protected override object GetIdValue()
		{
			return IdTransakcji;
		}

		private void DataPortal_Fetch(SingleCriteria<hanTransakcja, long> criteria)
		{
			using (DAL.DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
				DataPortal_Fetch(ctx.hanTransakcjas.Where(p => p.IdTransakcji == criteria.Value).First());
		}

		private void DataPortal_Fetch(DAL.hanTransakcja data)
		{
			LoadProperty<long>(IdTransakcjiProperty, data.IdTransakcji);
		}
	}
}
