//--------------------------------------------------------------------------
// SELTENIX.ERP.Mag.BO.sloBank
// Business object over the [dbo].[sloBank] row (the module's pattern: see sloStawkaVat.cs), with the
// members the warehouse client calls.
//---------------------------------------------------------------------------
using System;
using System.Linq;
using Csla;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Mag.BO
{
	[Serializable]
	public partial class sloBank : BOBase<sloBank>
	{
		private sloBank()
		{
		}

		/// <summary>
		/// Pobiera obiekt sloBank asynchronicznie.
		/// </summary>
		public static void BeginGet(long id, EventHandler<DataPortalResult<sloBank>> handlercompleted)
		{
			DataPortal.BeginFetch<sloBank>(new SingleCriteria<sloBank, long>(id), handlercompleted);
		}

		internal static sloBank GetChild(DAL.sloBank data)
		{
			sloBank obj = new sloBank();
			obj.DataPortal_Fetch(data);
			obj.MarkAsChild();
			obj.MarkOld();
			return obj;
		}

		#region Properties
		public long IdBanku
		{
			get { return GetProperty<long>(IdBankuProperty); }
		}
		public static BusinessPropertyInfo<long> IdBankuProperty = RegisterBusinessProperty<long>(typeof(sloBank), new BusinessPropertyInfo<long>("IdBanku"));
		public string NrRozliczeniowy
		{
			get { return GetProperty<string>(NrRozliczeniowyProperty); }
		}
		public static BusinessPropertyInfo<string> NrRozliczeniowyProperty = RegisterBusinessProperty<string>(typeof(sloBank), new BusinessPropertyInfo<string>("NrRozliczeniowy"));
		public string Nazwa
		{
			get { return GetProperty<string>(NazwaProperty); }
			set { SetProperty<string>(NazwaProperty, value); }
		}
		public static BusinessPropertyInfo<string> NazwaProperty = RegisterBusinessProperty<string>(typeof(sloBank), new BusinessPropertyInfo<string>("Nazwa"));
		public bool CzyCentralaDoKursow
		{
			get { return GetProperty<bool>(CzyCentralaDoKursowProperty); }
			set { SetProperty<bool>(CzyCentralaDoKursowProperty, value); }
		}
		public static BusinessPropertyInfo<bool> CzyCentralaDoKursowProperty = RegisterBusinessProperty<bool>(typeof(sloBank), new BusinessPropertyInfo<bool>("CzyCentralaDoKursow"));
		protected static BusinessPropertyInfo<P> RegisterBusinessProperty<P>(Type objectType, BusinessPropertyInfo<P> info)
		{
			return (BusinessPropertyInfo<P>)Csla.Core.BusinessBase.RegisterProperty<P>(objectType, info);
		}

		#endregion

		protected override object GetIdValue()
		{
			return IdBanku;
		}

		private void DataPortal_Fetch(SingleCriteria<sloBank, long> criteria)
		{
			using (DAL.DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
				DataPortal_Fetch(ctx.sloBanks.Where(p => p.IdBanku == criteria.Value).Single());
		}

		private void DataPortal_Fetch(DAL.sloBank data)
		{
			LoadProperty<long>(IdBankuProperty, data.IdBanku);
			LoadProperty<string>(NrRozliczeniowyProperty, data.NrRozliczeniowy);
			LoadProperty<string>(NazwaProperty, data.Nazwa);
			LoadProperty<bool>(CzyCentralaDoKursowProperty, data.CzyCentralaDoKursow);
			OnFetched(data);
		}

		partial void OnFetched(DAL.sloBank data);
	}
}
