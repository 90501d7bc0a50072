//--------------------------------------------------------------------------
// SELTENIX.ERP.Mag.BO.prdZlecenie
// Business object over the [dbo].[prdZlecenie] row (the module's pattern: see sloStawkaVat.cs), with the
// members the warehouse client calls.
//---------------------------------------------------------------------------
using System;
using System.Linq;
using Csla;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Mag.BO
{
	[Serializable]
	public partial class prdZlecenie : BOBase<prdZlecenie>
	{
		private prdZlecenie()
		{
		}

		/// <summary>
		/// Pobiera obiekt prdZlecenie asynchronicznie.
		/// </summary>
		public static void BeginGet(long id, EventHandler<DataPortalResult<prdZlecenie>> handlercompleted)
		{
			DataPortal.BeginFetch<prdZlecenie>(new SingleCriteria<prdZlecenie, long>(id), handlercompleted);
		}

		internal static prdZlecenie GetChild(DAL.prdZlecenie data)
		{
			prdZlecenie obj = new prdZlecenie();
			obj.DataPortal_Fetch(data);
			obj.MarkAsChild();
			obj.MarkOld();
			return obj;
		}

		#region Properties
		public long IdZlecenia
		{
			get { return GetProperty<long>(IdZleceniaProperty); }
		}
		public static BusinessPropertyInfo<long> IdZleceniaProperty = RegisterBusinessProperty<long>(typeof(prdZlecenie), new BusinessPropertyInfo<long>("IdZlecenia"));
		protected static BusinessPropertyInfo<P> RegisterBusinessProperty<P>(Type objectType, BusinessPropertyInfo<P> info)
		{
			return (BusinessPropertyInfo<P>)Csla.Core.BusinessBase.RegisterProperty<P>(objectType, info);
		}

		#endregion

		protected override object GetIdValue()
		{
			return IdZlecenia;
		}

		private void DataPortal_Fetch(SingleCriteria<prdZlecenie, long> criteria)
		{
			using (DAL.DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
				DataPortal_Fetch(ctx.prdZlecenies.Where(p => p.IdZlecenia == criteria.Value).Single());
		}

		private void DataPortal_Fetch(DAL.prdZlecenie data)
		{
			LoadProperty<long>(IdZleceniaProperty, data.IdZlecenia);
			OnFetched(data);
		}

		partial void OnFetched(DAL.prdZlecenie data);
	}
}
