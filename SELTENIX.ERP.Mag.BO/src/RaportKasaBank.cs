//--------------------------------------------------------------------------
// SELTENIX.ERP.Mag.BO.RaportKasaBank
// The cash/bank report of a period ("Kasa", "Bank", "Karty" - RodzajRaportu) for one cash desk or bank
// account (IdKasyBanku; 0 - all of them). Its context ("SELTENIX.ERP.Mag.BO.RaportKasaBank") holds the
// report's permissions (Open, ExecuteForAll). The views that show the report add its rows and summary.
//---------------------------------------------------------------------------
using System;
using Csla;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Mag.BO
{
	[Serializable]
	public partial class RaportKasaBank : BOBase<RaportKasaBank>
	{
		public RaportKasaBank()
		{
		}

		#region Properties
		public string RodzajRaportu
		{
			get { return GetProperty<string>(RodzajRaportuProperty); }
			set { SetProperty<string>(RodzajRaportuProperty, value); }
		}
		public static BusinessPropertyInfo<string> RodzajRaportuProperty = RegisterBusinessProperty<string>(typeof(RaportKasaBank), new BusinessPropertyInfo<string>("RodzajRaportu"));
		public long IdKasyBanku
		{
			get { return GetProperty<long>(IdKasyBankuProperty); }
			set { SetProperty<long>(IdKasyBankuProperty, value); }
		}
		public static BusinessPropertyInfo<long> IdKasyBankuProperty = RegisterBusinessProperty<long>(typeof(RaportKasaBank), new BusinessPropertyInfo<long>("IdKasyBanku"));
		public string NazwaKasyBanku
		{
			get { return GetProperty<string>(NazwaKasyBankuProperty); }
			set { SetProperty<string>(NazwaKasyBankuProperty, value); }
		}
		public static BusinessPropertyInfo<string> NazwaKasyBankuProperty = RegisterBusinessProperty<string>(typeof(RaportKasaBank), new BusinessPropertyInfo<string>("NazwaKasyBanku"));
		public DateTime? ZakresOd
		{
			get { return GetProperty<DateTime?>(ZakresOdProperty); }
			set { SetProperty<DateTime?>(ZakresOdProperty, value); }
		}
		public static BusinessPropertyInfo<DateTime?> ZakresOdProperty = RegisterBusinessProperty<DateTime?>(typeof(RaportKasaBank), new BusinessPropertyInfo<DateTime?>("ZakresOd"));
		public DateTime? ZakresDo
		{
			get { return GetProperty<DateTime?>(ZakresDoProperty); }
			set { SetProperty<DateTime?>(ZakresDoProperty, value); }
		}
		public static BusinessPropertyInfo<DateTime?> ZakresDoProperty = RegisterBusinessProperty<DateTime?>(typeof(RaportKasaBank), new BusinessPropertyInfo<DateTime?>("ZakresDo"));
		protected static BusinessPropertyInfo<P> RegisterBusinessProperty<P>(Type objectType, BusinessPropertyInfo<P> info)
		{
			return (BusinessPropertyInfo<P>)Csla.Core.BusinessBase.RegisterProperty<P>(objectType, info);
		}
		#endregion

		protected override object GetIdValue()
		{
			return IdKasyBanku;
		}
	}
}
