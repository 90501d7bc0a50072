//--------------------------------------------------------------------------
// SELTENIX.ERP.Mag.BO.finDrukBankowy
// Business object over the [dbo].[finDrukBankowy] row (the module's pattern: see sloStawkaVat.cs), with the
// members the bank-print editor binds and sets.
//---------------------------------------------------------------------------
using System;
using System.Linq;
using Csla;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Mag.BO
{
	[Serializable]
	public partial class finDrukBankowy : BOBase<finDrukBankowy>
	{
		private finDrukBankowy()
		{
		}

		/// <summary>
		/// Pobiera obiekt finDrukBankowy asynchronicznie.
		/// </summary>
		public static void BeginGet(long id, EventHandler<DataPortalResult<finDrukBankowy>> handlercompleted)
		{
			DataPortal.BeginFetch<finDrukBankowy>(new SingleCriteria<finDrukBankowy, long>(id), handlercompleted);
		}

		#region Properties
		public long IdDruku
		{
			get { return GetProperty<long>(IdDrukuProperty); }
		}
		public static BusinessPropertyInfo<long> IdDrukuProperty = RegisterBusinessProperty<long>(typeof(finDrukBankowy), new BusinessPropertyInfo<long>("IdDruku"));
		public string Nazwa
		{
			get { return GetProperty<string>(NazwaProperty); }
			set { SetProperty<string>(NazwaProperty, value); }
		}
		public static BusinessPropertyInfo<string> NazwaProperty = RegisterBusinessProperty<string>(typeof(finDrukBankowy), new BusinessPropertyInfo<string>("Nazwa"));
		public long? IdKontrahentaOd
		{
			get { return GetProperty<long?>(IdKontrahentaOdProperty); }
			set { SetProperty<long?>(IdKontrahentaOdProperty, value); }
		}
		public static BusinessPropertyInfo<long?> IdKontrahentaOdProperty = RegisterBusinessProperty<long?>(typeof(finDrukBankowy), new BusinessPropertyInfo<long?>("IdKontrahentaOd"));
		public long? IdRachunkuOd
		{
			get { return GetProperty<long?>(IdRachunkuOdProperty); }
			set { SetProperty<long?>(IdRachunkuOdProperty, value); }
		}
		public static BusinessPropertyInfo<long?> IdRachunkuOdProperty = RegisterBusinessProperty<long?>(typeof(finDrukBankowy), new BusinessPropertyInfo<long?>("IdRachunkuOd"));
		public string NazwaOd
		{
			get { return GetProperty<string>(NazwaOdProperty); }
			set { SetProperty<string>(NazwaOdProperty, value); }
		}
		public static BusinessPropertyInfo<string> NazwaOdProperty = RegisterBusinessProperty<string>(typeof(finDrukBankowy), new BusinessPropertyInfo<string>("NazwaOd"));
		public string AdresOd
		{
			get { return GetProperty<string>(AdresOdProperty); }
			set { SetProperty<string>(AdresOdProperty, value); }
		}
		public static BusinessPropertyInfo<string> AdresOdProperty = RegisterBusinessProperty<string>(typeof(finDrukBankowy), new BusinessPropertyInfo<string>("AdresOd"));
		public long? IdKontrahentaDo
		{
			get { return GetProperty<long?>(IdKontrahentaDoProperty); }
			set { SetProperty<long?>(IdKontrahentaDoProperty, value); }
		}
		public static BusinessPropertyInfo<long?> IdKontrahentaDoProperty = RegisterBusinessProperty<long?>(typeof(finDrukBankowy), new BusinessPropertyInfo<long?>("IdKontrahentaDo"));
		public long? IdRachunkuDo
		{
			get { return GetProperty<long?>(IdRachunkuDoProperty); }
			set { SetProperty<long?>(IdRachunkuDoProperty, value); }
		}
		public static BusinessPropertyInfo<long?> IdRachunkuDoProperty = RegisterBusinessProperty<long?>(typeof(finDrukBankowy), new BusinessPropertyInfo<long?>("IdRachunkuDo"));
		public string NazwaDo
		{
			get { return GetProperty<string>(NazwaDoProperty); }
			set { SetProperty<string>(NazwaDoProperty, value); }
		}
		public static BusinessPropertyInfo<string> NazwaDoProperty = RegisterBusinessProperty<string>(typeof(finDrukBankowy), new BusinessPropertyInfo<string>("NazwaDo"));
		public string AdresDo
		{
			get { return GetProperty<string>(AdresDoProperty); }
			set { SetProperty<string>(AdresDoProperty, value); }
		}
		public static BusinessPropertyInfo<string> AdresDoProperty = RegisterBusinessProperty<string>(typeof(finDrukBankowy), new BusinessPropertyInfo<string>("AdresDo"));
		public decimal? Kwota
		{
			get { return GetProperty<decimal?>(KwotaProperty); }
			set { SetProperty<decimal?>(KwotaProperty, value); }
		}
		public static BusinessPropertyInfo<decimal?> KwotaProperty = RegisterBusinessProperty<decimal?>(typeof(finDrukBankowy), new BusinessPropertyInfo<decimal?>("Kwota"));
		public string Tytul
		{
			get { return GetProperty<string>(TytulProperty); }
			set { SetProperty<string>(TytulProperty, value); }
		}
		public static BusinessPropertyInfo<string> TytulProperty = RegisterBusinessProperty<string>(typeof(finDrukBankowy), new BusinessPropertyInfo<string>("Tytul"));
		public int? IdTypuDruku
		{
			get { return GetProperty<int?>(IdTypuDrukuProperty); }
			set { SetProperty<int?>(IdTypuDrukuProperty, value); }
		}
		public static BusinessPropertyInfo<int?> IdTypuDrukuProperty = RegisterBusinessProperty<int?>(typeof(finDrukBankowy), new BusinessPropertyInfo<int?>("IdTypuDruku"));
		protected static BusinessPropertyInfo<P> RegisterBusinessProperty<P>(Type objectType, BusinessPropertyInfo<P> info)
		{
			return (BusinessPropertyInfo<P>)Csla.Core.BusinessBase.RegisterProperty<P>(objectType, info);
		}

		#endregion

		protected override object GetIdValue()
		{
			return IdDruku;
		}

		private void DataPortal_Fetch(SingleCriteria<finDrukBankowy, long> criteria)
		{
			using (DAL.DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
				DataPortal_Fetch(ctx.finDrukBankowys.Where(p => p.IdDruku == criteria.Value).Single());
		}

		private void DataPortal_Fetch(DAL.finDrukBankowy data)
		{
			LoadProperty<long>(IdDrukuProperty, data.IdDruku);
			LoadProperty<string>(NazwaProperty, data.Nazwa);
			LoadProperty<long?>(IdKontrahentaOdProperty, data.IdKontrahentaOd);
			LoadProperty<long?>(IdRachunkuOdProperty, data.IdRachunkuOd);
			LoadProperty<string>(NazwaOdProperty, data.NazwaOd);
			LoadProperty<string>(AdresOdProperty, data.AdresOd);
			LoadProperty<long?>(IdKontrahentaDoProperty, data.IdKontrahentaDo);
			LoadProperty<long?>(IdRachunkuDoProperty, data.IdRachunkuDo);
			LoadProperty<string>(NazwaDoProperty, data.NazwaDo);
			LoadProperty<string>(AdresDoProperty, data.AdresDo);
			LoadProperty<decimal?>(KwotaProperty, data.Kwota);
			LoadProperty<string>(TytulProperty, data.Tytul);
			LoadProperty<int?>(IdTypuDrukuProperty, data.IdTypuDruku);
		}
	}
}
