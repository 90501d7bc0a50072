//--------------------------------------------------------------------------
// SELTENIX.ERP.Mag.BO.finRachunekBankowy
// Business object over the [dbo].[finRachunekBankowy] row (the module's pattern: see sloStawkaVat.cs), with the
// members the warehouse client calls.
//---------------------------------------------------------------------------
using System;
using System.Linq;
using Csla;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Mag.BO
{
	[Serializable]
	public partial class finRachunekBankowy : BOBase<finRachunekBankowy>
	{
		private finRachunekBankowy()
		{
		}

		/// <summary>
		/// Pobiera obiekt finRachunekBankowy asynchronicznie.
		/// </summary>
		public static void BeginGet(long id, EventHandler<DataPortalResult<finRachunekBankowy>> handlercompleted)
		{
			DataPortal.BeginFetch<finRachunekBankowy>(new SingleCriteria<finRachunekBankowy, long>(id), handlercompleted);
		}

		internal static finRachunekBankowy GetChild(DAL.finRachunekBankowy data)
		{
			finRachunekBankowy obj = new finRachunekBankowy();
			obj.DataPortal_Fetch(data);
			obj.MarkAsChild();
			obj.MarkOld();
			return obj;
		}

		#region Properties
		public long IdRachunku
		{
			get { return GetProperty<long>(IdRachunkuProperty); }
		}
		public static BusinessPropertyInfo<long> IdRachunkuProperty = RegisterBusinessProperty<long>(typeof(finRachunekBankowy), new BusinessPropertyInfo<long>("IdRachunku"));
		public long? IdPodmiotu
		{
			get { return GetProperty<long?>(IdPodmiotuProperty); }
			set { SetProperty<long?>(IdPodmiotuProperty, value); }
		}
		public static BusinessPropertyInfo<long?> IdPodmiotuProperty = RegisterBusinessProperty<long?>(typeof(finRachunekBankowy), new BusinessPropertyInfo<long?>("IdPodmiotu"));
		public string NazwaOddzialuBanku
		{
			get { return GetProperty<string>(NazwaOddzialuBankuProperty); }
			set { SetProperty<string>(NazwaOddzialuBankuProperty, value); }
		}
		public static BusinessPropertyInfo<string> NazwaOddzialuBankuProperty = RegisterBusinessProperty<string>(typeof(finRachunekBankowy), new BusinessPropertyInfo<string>("NazwaOddzialuBanku"));
		public string NumerKonta
		{
			get { return GetProperty<string>(NumerKontaProperty); }
			set { SetProperty<string>(NumerKontaProperty, value); }
		}
		public static BusinessPropertyInfo<string> NumerKontaProperty = RegisterBusinessProperty<string>(typeof(finRachunekBankowy), new BusinessPropertyInfo<string>("NumerKonta"));
		protected static BusinessPropertyInfo<P> RegisterBusinessProperty<P>(Type objectType, BusinessPropertyInfo<P> info)
		{
			return (BusinessPropertyInfo<P>)Csla.Core.BusinessBase.RegisterProperty<P>(objectType, info);
		}

		#endregion

		protected override object GetIdValue()
		{
			return IdRachunku;
		}

		private void DataPortal_Fetch(SingleCriteria<finRachunekBankowy, long> criteria)
		{
			using (DAL.DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
				DataPortal_Fetch(ctx.finRachunekBankowys.Where(p => p.IdRachunku == criteria.Value).Single());
		}

		private void DataPortal_Fetch(DAL.finRachunekBankowy data)
		{
			LoadProperty<long>(IdRachunkuProperty, data.IdRachunku);
			LoadProperty<long?>(IdPodmiotuProperty, data.IdPodmiotu);
			LoadProperty<string>(NazwaOddzialuBankuProperty, data.NazwaOddzialuBanku);
			LoadProperty<string>(NumerKontaProperty, data.NumerKonta);
			OnFetched(data);
		}

		partial void OnFetched(DAL.finRachunekBankowy data);
	}
}
