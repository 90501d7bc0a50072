//--------------------------------------------------------------------------
// SELTENIX.ERP.Mag.BO.konKontrahentRachunekBankowy
// Business object over the [dbo].[konKontrahentRachunekBankowy] row (the module's pattern: see sloStawkaVat.cs), with the
// members the warehouse client calls: the module's developer list of konKontrahentRachunekBankowy rows (ModuleCommands).
//---------------------------------------------------------------------------
using System;
using System.Linq;
using Csla;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Mag.BO
{
	[Serializable]
	public partial class konKontrahentRachunekBankowy : BOBase<konKontrahentRachunekBankowy>
	{
		private konKontrahentRachunekBankowy()
		{
		}

		/// <summary>
		/// Pobiera obiekt konKontrahentRachunekBankowy asynchronicznie.
		/// </summary>
		public static void BeginGet(long id, EventHandler<DataPortalResult<konKontrahentRachunekBankowy>> handlercompleted)
		{
			DataPortal.BeginFetch<konKontrahentRachunekBankowy>(new SingleCriteria<konKontrahentRachunekBankowy, long>(id), handlercompleted);
		}

		#region Properties
		public long IdKontrahenta
		{
			get { return GetProperty<long>(IdKontrahentaProperty); }
		}
		public static BusinessPropertyInfo<long> IdKontrahentaProperty = RegisterBusinessProperty<long>(typeof(konKontrahentRachunekBankowy), new BusinessPropertyInfo<long>("IdKontrahenta"));
		public long IdRachunku
		{
			get { return GetProperty<long>(IdRachunkuProperty); }
		}
		public static BusinessPropertyInfo<long> IdRachunkuProperty = RegisterBusinessProperty<long>(typeof(konKontrahentRachunekBankowy), new BusinessPropertyInfo<long>("IdRachunku"));
		protected static BusinessPropertyInfo<P> RegisterBusinessProperty<P>(Type objectType, BusinessPropertyInfo<P> info)
		{
			return (BusinessPropertyInfo<P>)Csla.Core.BusinessBase.RegisterProperty<P>(objectType, info);
		}

		#endregion

		protected override object GetIdValue()
		{
			return IdRachunku;
		}

		private void DataPortal_Fetch(SingleCriteria<konKontrahentRachunekBankowy, long> criteria)
		{
			using (DAL.DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
				DataPortal_Fetch(ctx.konKontrahentRachunekBankowys.Where(p => p.IdRachunku == criteria.Value).First());
		}

		private void DataPortal_Fetch(DAL.konKontrahentRachunekBankowy data)
		{
			LoadProperty<long>(IdKontrahentaProperty, data.IdKontrahenta);
			LoadProperty<long>(IdRachunkuProperty, data.IdRachunku);
		}
	}
}
