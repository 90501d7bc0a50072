//--------------------------------------------------------------------------
// SELTENIX.ERP.Mag.BO.hanDokumentFinansowy
// hanDokumentFinansowy
//
// Business object over the [dbo].[hanDokumentFinansowy] row (the module's generated pattern: see Tag/EDI BO).
//---------------------------------------------------------------------------
using System;
using System.ComponentModel;
using System.Linq;
using Csla;
using Csla.Data;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Mag.BO
{
	[Serializable]
	public partial class hanDokumentFinansowy : BOBase<hanDokumentFinansowy>, SELTENIX.ERP.Mag.Interfaces.IhanDokumentFinansowyDal
	{
		#region Ctor

		/// <summary>
		/// Prywatny konstruktor - obiekty tworzone są przez metody fabrykujące.
		/// </summary>
		private hanDokumentFinansowy()
		{
		}

		#endregion

		#region Factory Methods

		/// <summary>
		/// Tworzy nowy obiekt hanDokumentFinansowy.
		/// </summary>
		public static hanDokumentFinansowy New()
		{
			hanDokumentFinansowy obj = null;
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
				obj = new hanDokumentFinansowy();
				obj.DataPortal_Create();
			}
			else
				obj = DataPortal.Create<hanDokumentFinansowy>();
			obj.MarkClean();
			return obj;
		}

		/// <summary>
		/// Tworzy nowy obiekt jako dziecko.
		/// </summary>
		public static hanDokumentFinansowy NewChild()
		{
			hanDokumentFinansowy obj = New();
			obj.MarkAsChild();
			return obj;
		}

		/// <summary>
		/// Pobiera obiekt hanDokumentFinansowy.
		/// </summary>
		public static hanDokumentFinansowy Get(long id)
		{
			hanDokumentFinansowy obj = null;
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
				obj = new hanDokumentFinansowy();
				obj.DataPortal_Fetch(new SingleCriteria<hanDokumentFinansowy, long>(id));
			}
			else
				obj = DataPortal.Fetch<hanDokumentFinansowy>(new SingleCriteria<hanDokumentFinansowy, long>(id));
			obj.MarkOld();
			return obj;
		}

		/// <summary>
		/// Pobiera obiekt hanDokumentFinansowy kontekstem danych wywołującego (na serwerze).
		/// </summary>
		public static hanDokumentFinansowy Get(long id, DAL.DaLinqDataContext ctx)
		{
			hanDokumentFinansowy obj = null;
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
				obj = new hanDokumentFinansowy();
				obj.Ctx = ctx;
				obj.DataPortal_Fetch(new SingleCriteria<hanDokumentFinansowy, long>(id));
			}
			else
				obj = DataPortal.Fetch<hanDokumentFinansowy>(new SingleCriteria<hanDokumentFinansowy, long>(id));
			obj.MarkOld();
			return obj;
		}

		/// <summary>
		/// Pobiera obiekt hanDokumentFinansowy jako dziecko.
		/// </summary>
		public static hanDokumentFinansowy GetChild(long id)
		{
			hanDokumentFinansowy obj = Get(id);
			obj.MarkAsChild();
			return obj;
		}

		/// <summary>
		/// Obiekt hanDokumentFinansowy z wiersza odczytanego wcześniej z bazy.
		/// </summary>
		public static hanDokumentFinansowy Get(DAL.hanDokumentFinansowy data)
		{
			hanDokumentFinansowy obj = new hanDokumentFinansowy();
			obj.DataPortal_Fetch(data);
			obj.MarkOld();
			return obj;
		}

		internal static hanDokumentFinansowy GetChild(DAL.hanDokumentFinansowy data)
		{
			hanDokumentFinansowy obj = new hanDokumentFinansowy();
			obj.DataPortal_Fetch(data);
			obj.MarkAsChild();
			obj.MarkOld();
			return obj;
		}

		/// <summary>
		/// Zapisuje aktualny obiekt hanDokumentFinansowy; a child is saved by the data portal itself.
		/// </summary>
		public override hanDokumentFinansowy Save()
		{
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
				if (IsNew) DataPortal_Insert(); else DataPortal_Update();
				MarkOld();
				return this;
			}
			if (!IsChild)
				return base.Save();
			return DataPortal.Update<hanDokumentFinansowy>(this);
		}

		/// <summary>
		/// Usuwa aktualny obiekt hanDokumentFinansowy z bazy.
		/// </summary>
		public override void Delete()
		{
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
				DataPortal_DeleteSelf();
			else
				DataPortal.Delete<hanDokumentFinansowy>(this);
		}

		/// <summary>
		/// Usuwa obiekt hanDokumentFinansowy.
		/// </summary>
		public static void Delete(hanDokumentFinansowy item)
		{
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
				item.DataPortal_DeleteSelf();
			else
				DataPortal.Delete<hanDokumentFinansowy>(item);
		}

		#endregion

		#region Properties
		public long IdDokumentu
		{
			get { return GetProperty<long>(IdDokumentuProperty); }
		}
		public static BusinessPropertyInfo<long> IdDokumentuProperty = RegisterBusinessProperty<long>(typeof(hanDokumentFinansowy), new BusinessPropertyInfo<long>("IdDokumentu"));
		public System.Nullable<long> IdPodmiotu
		{
			get { return GetProperty<System.Nullable<long>>(IdPodmiotuProperty); }
			set { SetProperty<System.Nullable<long>>(IdPodmiotuProperty, value); }
		}
		public static BusinessPropertyInfo<System.Nullable<long>> IdPodmiotuProperty = RegisterBusinessProperty<System.Nullable<long>>(typeof(hanDokumentFinansowy), new BusinessPropertyInfo<System.Nullable<long>>("IdPodmiotu"));
		public System.Nullable<int> IdTypuDokumentu
		{
			get { return GetProperty<System.Nullable<int>>(IdTypuDokumentuProperty); }
			set { SetProperty<System.Nullable<int>>(IdTypuDokumentuProperty, value); }
		}
		public static BusinessPropertyInfo<System.Nullable<int>> IdTypuDokumentuProperty = RegisterBusinessProperty<System.Nullable<int>>(typeof(hanDokumentFinansowy), new BusinessPropertyInfo<System.Nullable<int>>("IdTypuDokumentu"));
		public System.Nullable<System.DateTime> DataWystawienia
		{
			get { return GetProperty<System.Nullable<System.DateTime>>(DataWystawieniaProperty); }
			set { SetProperty<System.Nullable<System.DateTime>>(DataWystawieniaProperty, value); }
		}
		public static BusinessPropertyInfo<System.Nullable<System.DateTime>> DataWystawieniaProperty = RegisterBusinessProperty<System.Nullable<System.DateTime>>(typeof(hanDokumentFinansowy), new BusinessPropertyInfo<System.Nullable<System.DateTime>>("DataWystawienia"));
		public int StatusPotwierdzenia
		{
			get { return GetProperty<int>(StatusPotwierdzeniaProperty); }
			set { SetProperty<int>(StatusPotwierdzeniaProperty, value); }
		}
		public static BusinessPropertyInfo<int> StatusPotwierdzeniaProperty = RegisterBusinessProperty<int>(typeof(hanDokumentFinansowy), new BusinessPropertyInfo<int>("StatusPotwierdzenia"));
		public string Numer
		{
			get { return GetProperty<string>(NumerProperty); }
			set { SetProperty<string>(NumerProperty, value); }
		}
		public static BusinessPropertyInfo<string> NumerProperty = RegisterBusinessProperty<string>(typeof(hanDokumentFinansowy), new BusinessPropertyInfo<string>("Numer"));
		public System.Nullable<decimal> Wartosc
		{
			get { return GetProperty<System.Nullable<decimal>>(WartoscProperty); }
			set { SetProperty<System.Nullable<decimal>>(WartoscProperty, value); }
		}
		public static BusinessPropertyInfo<System.Nullable<decimal>> WartoscProperty = RegisterBusinessProperty<System.Nullable<decimal>>(typeof(hanDokumentFinansowy), new BusinessPropertyInfo<System.Nullable<decimal>>("Wartosc"));
		public string NumerKontaPlatnika
		{
			get { return GetProperty<string>(NumerKontaPlatnikaProperty); }
			set { SetProperty<string>(NumerKontaPlatnikaProperty, value); }
		}
		public static BusinessPropertyInfo<string> NumerKontaPlatnikaProperty = RegisterBusinessProperty<string>(typeof(hanDokumentFinansowy), new BusinessPropertyInfo<string>("NumerKontaPlatnika"));
		public string NazwaBankuPlatnika
		{
			get { return GetProperty<string>(NazwaBankuPlatnikaProperty); }
			set { SetProperty<string>(NazwaBankuPlatnikaProperty, value); }
		}
		public static BusinessPropertyInfo<string> NazwaBankuPlatnikaProperty = RegisterBusinessProperty<string>(typeof(hanDokumentFinansowy), new BusinessPropertyInfo<string>("NazwaBankuPlatnika"));
		public string NazwaPlatnika
		{
			get { return GetProperty<string>(NazwaPlatnikaProperty); }
			set { SetProperty<string>(NazwaPlatnikaProperty, value); }
		}
		public static BusinessPropertyInfo<string> NazwaPlatnikaProperty = RegisterBusinessProperty<string>(typeof(hanDokumentFinansowy), new BusinessPropertyInfo<string>("NazwaPlatnika"));
		public string NumerWyciagu
		{
			get { return GetProperty<string>(NumerWyciaguProperty); }
			set { SetProperty<string>(NumerWyciaguProperty, value); }
		}
		public static BusinessPropertyInfo<string> NumerWyciaguProperty = RegisterBusinessProperty<string>(typeof(hanDokumentFinansowy), new BusinessPropertyInfo<string>("NumerWyciagu"));
		public string NipPlatnika
		{
			get { return GetProperty<string>(NipPlatnikaProperty); }
			set { SetProperty<string>(NipPlatnikaProperty, value); }
		}
		public static BusinessPropertyInfo<string> NipPlatnikaProperty = RegisterBusinessProperty<string>(typeof(hanDokumentFinansowy), new BusinessPropertyInfo<string>("NipPlatnika"));
		public string UlicaLokalPlatnika
		{
			get { return GetProperty<string>(UlicaLokalPlatnikaProperty); }
			set { SetProperty<string>(UlicaLokalPlatnikaProperty, value); }
		}
		public static BusinessPropertyInfo<string> UlicaLokalPlatnikaProperty = RegisterBusinessProperty<string>(typeof(hanDokumentFinansowy), new BusinessPropertyInfo<string>("UlicaLokalPlatnika"));
		public string MiejscowoscPlatnika
		{
			get { return GetProperty<string>(MiejscowoscPlatnikaProperty); }
			set { SetProperty<string>(MiejscowoscPlatnikaProperty, value); }
		}
		public static BusinessPropertyInfo<string> MiejscowoscPlatnikaProperty = RegisterBusinessProperty<string>(typeof(hanDokumentFinansowy), new BusinessPropertyInfo<string>("MiejscowoscPlatnika"));
		public string KodPocztowyPlatnika
		{
			get { return GetProperty<string>(KodPocztowyPlatnikaProperty); }
			set { SetProperty<string>(KodPocztowyPlatnikaProperty, value); }
		}
		public static BusinessPropertyInfo<string> KodPocztowyPlatnikaProperty = RegisterBusinessProperty<string>(typeof(hanDokumentFinansowy), new BusinessPropertyInfo<string>("KodPocztowyPlatnika"));
		public System.Nullable<long> IdKasy
		{
			get { return GetProperty<System.Nullable<long>>(IdKasyProperty); }
			set { SetProperty<System.Nullable<long>>(IdKasyProperty, value); }
		}
		public static BusinessPropertyInfo<System.Nullable<long>> IdKasyProperty = RegisterBusinessProperty<System.Nullable<long>>(typeof(hanDokumentFinansowy), new BusinessPropertyInfo<System.Nullable<long>>("IdKasy"));
		public System.Nullable<int> IdWaluty
		{
			get { return GetProperty<System.Nullable<int>>(IdWalutyProperty); }
			set { SetProperty<System.Nullable<int>>(IdWalutyProperty, value); }
		}
		public static BusinessPropertyInfo<System.Nullable<int>> IdWalutyProperty = RegisterBusinessProperty<System.Nullable<int>>(typeof(hanDokumentFinansowy), new BusinessPropertyInfo<System.Nullable<int>>("IdWaluty"));
		public System.Nullable<long> IdLokalizacji
		{
			get { return GetProperty<System.Nullable<long>>(IdLokalizacjiProperty); }
			set { SetProperty<System.Nullable<long>>(IdLokalizacjiProperty, value); }
		}
		public static BusinessPropertyInfo<System.Nullable<long>> IdLokalizacjiProperty = RegisterBusinessProperty<System.Nullable<long>>(typeof(hanDokumentFinansowy), new BusinessPropertyInfo<System.Nullable<long>>("IdLokalizacji"));
		public System.Nullable<long> IdDokumentuHandlowego
		{
			get { return GetProperty<System.Nullable<long>>(IdDokumentuHandlowegoProperty); }
			set { SetProperty<System.Nullable<long>>(IdDokumentuHandlowegoProperty, value); }
		}
		public static BusinessPropertyInfo<System.Nullable<long>> IdDokumentuHandlowegoProperty = RegisterBusinessProperty<System.Nullable<long>>(typeof(hanDokumentFinansowy), new BusinessPropertyInfo<System.Nullable<long>>("IdDokumentuHandlowego"));
		public System.Nullable<System.DateTime> DataTransakcji
		{
			get { return GetProperty<System.Nullable<System.DateTime>>(DataTransakcjiProperty); }
			set { SetProperty<System.Nullable<System.DateTime>>(DataTransakcjiProperty, value); }
		}
		public static BusinessPropertyInfo<System.Nullable<System.DateTime>> DataTransakcjiProperty = RegisterBusinessProperty<System.Nullable<System.DateTime>>(typeof(hanDokumentFinansowy), new BusinessPropertyInfo<System.Nullable<System.DateTime>>("DataTransakcji"));
		public string Wystawil
		{
			get { return GetProperty<string>(WystawilProperty); }
			set { SetProperty<string>(WystawilProperty, value); }
		}
		public static BusinessPropertyInfo<string> WystawilProperty = RegisterBusinessProperty<string>(typeof(hanDokumentFinansowy), new BusinessPropertyInfo<string>("Wystawil"));
		public string Przyjal
		{
			get { return GetProperty<string>(PrzyjalProperty); }
			set { SetProperty<string>(PrzyjalProperty, value); }
		}
		public static BusinessPropertyInfo<string> PrzyjalProperty = RegisterBusinessProperty<string>(typeof(hanDokumentFinansowy), new BusinessPropertyInfo<string>("Przyjal"));
		public string Uwagi
		{
			get { return GetProperty<string>(UwagiProperty); }
			set { SetProperty<string>(UwagiProperty, value); }
		}
		public static BusinessPropertyInfo<string> UwagiProperty = RegisterBusinessProperty<string>(typeof(hanDokumentFinansowy), new BusinessPropertyInfo<string>("Uwagi"));
		public byte[] WersjaRekordu
		{
			get { return GetProperty<byte[]>(WersjaRekorduProperty); }
			set { SetProperty<byte[]>(WersjaRekorduProperty, value); }
		}
		public static BusinessPropertyInfo<byte[]> WersjaRekorduProperty = RegisterBusinessProperty<byte[]>(typeof(hanDokumentFinansowy), new BusinessPropertyInfo<byte[]>("WersjaRekordu"));
		public System.Nullable<long> IdZamowienia
		{
			get { return GetProperty<System.Nullable<long>>(IdZamowieniaProperty); }
			set { SetProperty<System.Nullable<long>>(IdZamowieniaProperty, value); }
		}
		public static BusinessPropertyInfo<System.Nullable<long>> IdZamowieniaProperty = RegisterBusinessProperty<System.Nullable<long>>(typeof(hanDokumentFinansowy), new BusinessPropertyInfo<System.Nullable<long>>("IdZamowienia"));
		public System.Nullable<int> IdRodzajuOperacji
		{
			get { return GetProperty<System.Nullable<int>>(IdRodzajuOperacjiProperty); }
			set { SetProperty<System.Nullable<int>>(IdRodzajuOperacjiProperty, value); }
		}
		public static BusinessPropertyInfo<System.Nullable<int>> IdRodzajuOperacjiProperty = RegisterBusinessProperty<System.Nullable<int>>(typeof(hanDokumentFinansowy), new BusinessPropertyInfo<System.Nullable<int>>("IdRodzajuOperacji"));
		public int TypIdentVATPlatnika
		{
			get { return GetProperty<int>(TypIdentVATPlatnikaProperty); }
			set { SetProperty<int>(TypIdentVATPlatnikaProperty, value); }
		}
		public static BusinessPropertyInfo<int> TypIdentVATPlatnikaProperty = RegisterBusinessProperty<int>(typeof(hanDokumentFinansowy), new BusinessPropertyInfo<int>("TypIdentVATPlatnika"));
		public System.Nullable<decimal> KursWaluty
		{
			get { return GetProperty<System.Nullable<decimal>>(KursWalutyProperty); }
			set { SetProperty<System.Nullable<decimal>>(KursWalutyProperty, value); }
		}
		public static BusinessPropertyInfo<System.Nullable<decimal>> KursWalutyProperty = RegisterBusinessProperty<System.Nullable<decimal>>(typeof(hanDokumentFinansowy), new BusinessPropertyInfo<System.Nullable<decimal>>("KursWaluty"));
		public System.Nullable<decimal> WartoscBazowa
		{
			get { return GetProperty<System.Nullable<decimal>>(WartoscBazowaProperty); }
			set { SetProperty<System.Nullable<decimal>>(WartoscBazowaProperty, value); }
		}
		public static BusinessPropertyInfo<System.Nullable<decimal>> WartoscBazowaProperty = RegisterBusinessProperty<System.Nullable<decimal>>(typeof(hanDokumentFinansowy), new BusinessPropertyInfo<System.Nullable<decimal>>("WartoscBazowa"));
		public bool NieTworzRozrachunku
		{
			get { return GetProperty<bool>(NieTworzRozrachunkuProperty); }
			set { SetProperty<bool>(NieTworzRozrachunkuProperty, value); }
		}
		public static BusinessPropertyInfo<bool> NieTworzRozrachunkuProperty = RegisterBusinessProperty<bool>(typeof(hanDokumentFinansowy), new BusinessPropertyInfo<bool>("NieTworzRozrachunku"));
		/// <summary>
		/// Rejestruje metadane pola obiektu biznesowego.
		/// </summary>
		protected static BusinessPropertyInfo<P> RegisterBusinessProperty<P>(Type objectType, BusinessPropertyInfo<P> info)
		{
			return (BusinessPropertyInfo<P>)Csla.Core.BusinessBase.RegisterProperty<P>(objectType, info);
		}

		#endregion

		public override string ToString()
		{
			return this.IdDokumentu.ToString();
		}

		protected override object GetIdValue()
		{
			return IdDokumentu;
		}

		#region Exists

		[Serializable]
		public partial class ExistsCommand : CommandBase
		{
			public bool Exists;
			public long Id;

			public ExistsCommand(long id)
			{
				Id = id;
			}

			protected override void DataPortal_Execute()
			{
				using (DAL.DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
					Exists = ctx.hanDokumentFinansowys.Any(c => c.IdDokumentu == Id);
			}
		}

		/// <summary>
		/// Czy obiekt hanDokumentFinansowy o podanym identyfikatorze jest w bazie.
		/// </summary>
		public static bool Exists(long id)
		{
			return DataPortal.Execute<ExistsCommand>(new ExistsCommand(id)).Exists;
		}

		#endregion

		#region BusinessRules

		protected override void AddBusinessRules()
		{
			ValidationRules.AddRule(SELTENIX.ERP.CslaExtensions.Validation.GinaRules.StringMaxLength, new SELTENIX.ERP.CslaExtensions.Validation.GinaRules.MaxLengthRuleArgs(NumerProperty, 50));
			ValidationRules.AddRule(SELTENIX.ERP.CslaExtensions.Validation.GinaRules.StringMaxLength, new SELTENIX.ERP.CslaExtensions.Validation.GinaRules.MaxLengthRuleArgs(NumerKontaPlatnikaProperty, 50));
			ValidationRules.AddRule(SELTENIX.ERP.CslaExtensions.Validation.GinaRules.StringMaxLength, new SELTENIX.ERP.CslaExtensions.Validation.GinaRules.MaxLengthRuleArgs(NazwaBankuPlatnikaProperty, 100));
			ValidationRules.AddRule(SELTENIX.ERP.CslaExtensions.Validation.GinaRules.StringMaxLength, new SELTENIX.ERP.CslaExtensions.Validation.GinaRules.MaxLengthRuleArgs(NumerWyciaguProperty, 50));
			ValidationRules.AddRule(SELTENIX.ERP.CslaExtensions.Validation.GinaRules.StringMaxLength, new SELTENIX.ERP.CslaExtensions.Validation.GinaRules.MaxLengthRuleArgs(NipPlatnikaProperty, 20));
			ValidationRules.AddRule(SELTENIX.ERP.CslaExtensions.Validation.GinaRules.StringMaxLength, new SELTENIX.ERP.CslaExtensions.Validation.GinaRules.MaxLengthRuleArgs(KodPocztowyPlatnikaProperty, 10));
			ValidationRules.AddRule(SELTENIX.ERP.CslaExtensions.Validation.GinaRules.StringMaxLength, new SELTENIX.ERP.CslaExtensions.Validation.GinaRules.MaxLengthRuleArgs(WystawilProperty, 50));
			ValidationRules.AddRule(SELTENIX.ERP.CslaExtensions.Validation.GinaRules.StringMaxLength, new SELTENIX.ERP.CslaExtensions.Validation.GinaRules.MaxLengthRuleArgs(PrzyjalProperty, 50));
			OnAddBusinessRules();
		}

		partial void OnAddBusinessRules();

		#endregion

		#region DataPortal_xyz

		protected override void DataPortal_Create()
		{
			OnCreate();
			ValidationRules.CheckRules();
		}

		partial void OnCreate();

		private void DataPortal_Fetch(SingleCriteria<hanDokumentFinansowy, long> criteria)
		{
			if (_Ctx == null)
			{
				using (DAL.DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
					DataPortal_Fetch(ctx.hanDokumentFinansowys.Where(p => p.IdDokumentu == criteria.Value).Single());
			}
			else
				DataPortal_Fetch(_Ctx.hanDokumentFinansowys.Where(p => p.IdDokumentu == criteria.Value).Single());
		}

		private void DataPortal_Fetch(DAL.hanDokumentFinansowy data)
		{
			LoadProperty<long>(IdDokumentuProperty, data.IdDokumentu);
			LoadProperty<System.Nullable<long>>(IdPodmiotuProperty, data.IdPodmiotu);
			LoadProperty<System.Nullable<int>>(IdTypuDokumentuProperty, data.IdTypuDokumentu);
			LoadProperty<System.Nullable<System.DateTime>>(DataWystawieniaProperty, data.DataWystawienia);
			LoadProperty<int>(StatusPotwierdzeniaProperty, data.StatusPotwierdzenia);
			LoadProperty<string>(NumerProperty, data.Numer);
			LoadProperty<System.Nullable<decimal>>(WartoscProperty, data.Wartosc);
			LoadProperty<string>(NumerKontaPlatnikaProperty, data.NumerKontaPlatnika);
			LoadProperty<string>(NazwaBankuPlatnikaProperty, data.NazwaBankuPlatnika);
			LoadProperty<string>(NazwaPlatnikaProperty, data.NazwaPlatnika);
			LoadProperty<string>(NumerWyciaguProperty, data.NumerWyciagu);
			LoadProperty<string>(NipPlatnikaProperty, data.NipPlatnika);
			LoadProperty<string>(UlicaLokalPlatnikaProperty, data.UlicaLokalPlatnika);
			LoadProperty<string>(MiejscowoscPlatnikaProperty, data.MiejscowoscPlatnika);
			LoadProperty<string>(KodPocztowyPlatnikaProperty, data.KodPocztowyPlatnika);
			LoadProperty<System.Nullable<long>>(IdKasyProperty, data.IdKasy);
			LoadProperty<System.Nullable<int>>(IdWalutyProperty, data.IdWaluty);
			LoadProperty<System.Nullable<long>>(IdLokalizacjiProperty, data.IdLokalizacji);
			LoadProperty<System.Nullable<long>>(IdDokumentuHandlowegoProperty, data.IdDokumentuHandlowego);
			LoadProperty<System.Nullable<System.DateTime>>(DataTransakcjiProperty, data.DataTransakcji);
			LoadProperty<string>(WystawilProperty, data.Wystawil);
			LoadProperty<string>(PrzyjalProperty, data.Przyjal);
			LoadProperty<string>(UwagiProperty, data.Uwagi);
			LoadProperty<byte[]>(WersjaRekorduProperty, DalBinary.Bytes(data.WersjaRekordu));
			LoadProperty<System.Nullable<long>>(IdZamowieniaProperty, data.IdZamowienia);
			LoadProperty<System.Nullable<int>>(IdRodzajuOperacjiProperty, data.IdRodzajuOperacji);
			LoadProperty<int>(TypIdentVATPlatnikaProperty, data.TypIdentVATPlatnika);
			LoadProperty<System.Nullable<decimal>>(KursWalutyProperty, data.KursWaluty);
			LoadProperty<System.Nullable<decimal>>(WartoscBazowaProperty, data.WartoscBazowa);
			LoadProperty<bool>(NieTworzRozrachunkuProperty, data.NieTworzRozrachunku);
		}

		protected override void DataPortal_Insert()
		{
			if (_Ctx == null)
			{
				using (DAL.DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
					Insert(ctx);
			}
			else
				Insert(_Ctx);
		}

		private void Insert(DAL.DaLinqDataContext ctx)
		{
			OnSaving(ctx);
			ctx.ObjectTrackingEnabled = true;
			DAL.hanDokumentFinansowy row = new DAL.hanDokumentFinansowy();
			row.IdPodmiotu = ReadProperty<System.Nullable<long>>(IdPodmiotuProperty);
			row.IdTypuDokumentu = ReadProperty<System.Nullable<int>>(IdTypuDokumentuProperty);
			row.DataWystawienia = ReadProperty<System.Nullable<System.DateTime>>(DataWystawieniaProperty);
			row.StatusPotwierdzenia = ReadProperty<int>(StatusPotwierdzeniaProperty);
			row.Numer = ReadProperty<string>(NumerProperty);
			row.Wartosc = ReadProperty<System.Nullable<decimal>>(WartoscProperty);
			row.NumerKontaPlatnika = ReadProperty<string>(NumerKontaPlatnikaProperty);
			row.NazwaBankuPlatnika = ReadProperty<string>(NazwaBankuPlatnikaProperty);
			row.NazwaPlatnika = ReadProperty<string>(NazwaPlatnikaProperty);
			row.NumerWyciagu = ReadProperty<string>(NumerWyciaguProperty);
			row.NipPlatnika = ReadProperty<string>(NipPlatnikaProperty);
			row.UlicaLokalPlatnika = ReadProperty<string>(UlicaLokalPlatnikaProperty);
			row.MiejscowoscPlatnika = ReadProperty<string>(MiejscowoscPlatnikaProperty);
			row.KodPocztowyPlatnika = ReadProperty<string>(KodPocztowyPlatnikaProperty);
			row.IdKasy = ReadProperty<System.Nullable<long>>(IdKasyProperty);
			row.IdWaluty = ReadProperty<System.Nullable<int>>(IdWalutyProperty);
			row.IdLokalizacji = ReadProperty<System.Nullable<long>>(IdLokalizacjiProperty);
			row.IdDokumentuHandlowego = ReadProperty<System.Nullable<long>>(IdDokumentuHandlowegoProperty);
			row.DataTransakcji = ReadProperty<System.Nullable<System.DateTime>>(DataTransakcjiProperty);
			row.Wystawil = ReadProperty<string>(WystawilProperty);
			row.Przyjal = ReadProperty<string>(PrzyjalProperty);
			row.Uwagi = ReadProperty<string>(UwagiProperty);
			row.WersjaRekordu = DalBinary.Bin(ReadProperty<byte[]>(WersjaRekorduProperty));
			row.IdZamowienia = ReadProperty<System.Nullable<long>>(IdZamowieniaProperty);
			row.IdRodzajuOperacji = ReadProperty<System.Nullable<int>>(IdRodzajuOperacjiProperty);
			row.TypIdentVATPlatnika = ReadProperty<int>(TypIdentVATPlatnikaProperty);
			row.KursWaluty = ReadProperty<System.Nullable<decimal>>(KursWalutyProperty);
			row.WartoscBazowa = ReadProperty<System.Nullable<decimal>>(WartoscBazowaProperty);
			row.NieTworzRozrachunku = ReadProperty<bool>(NieTworzRozrachunkuProperty);
			ctx.hanDokumentFinansowys.InsertOnSubmit(row);
			ctx.SubmitChanges();
			LoadProperty<long>(IdDokumentuProperty, row.IdDokumentu);
			OnInserted(ctx);
		}

		partial void OnSaving(DAL.DaLinqDataContext ctx);

		partial void OnInserted(DAL.DaLinqDataContext ctx);

		protected override void DataPortal_Update()
		{
			if (_Ctx == null)
			{
				using (DAL.DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
					Update(ctx);
			}
			else
				Update(_Ctx);
		}

		private void Update(DAL.DaLinqDataContext ctx)
		{
			OnSaving(ctx);
			if (IsSelfDirty)
			{
				ctx.ObjectTrackingEnabled = true;
				DAL.hanDokumentFinansowy row = new DAL.hanDokumentFinansowy();
				row.IdDokumentu = ReadProperty<long>(IdDokumentuProperty);
				row.IdPodmiotu = ReadProperty<System.Nullable<long>>(IdPodmiotuProperty);
				row.IdTypuDokumentu = ReadProperty<System.Nullable<int>>(IdTypuDokumentuProperty);
				row.DataWystawienia = ReadProperty<System.Nullable<System.DateTime>>(DataWystawieniaProperty);
				row.StatusPotwierdzenia = ReadProperty<int>(StatusPotwierdzeniaProperty);
				row.Numer = ReadProperty<string>(NumerProperty);
				row.Wartosc = ReadProperty<System.Nullable<decimal>>(WartoscProperty);
				row.NumerKontaPlatnika = ReadProperty<string>(NumerKontaPlatnikaProperty);
				row.NazwaBankuPlatnika = ReadProperty<string>(NazwaBankuPlatnikaProperty);
				row.NazwaPlatnika = ReadProperty<string>(NazwaPlatnikaProperty);
				row.NumerWyciagu = ReadProperty<string>(NumerWyciaguProperty);
				row.NipPlatnika = ReadProperty<string>(NipPlatnikaProperty);
				row.UlicaLokalPlatnika = ReadProperty<string>(UlicaLokalPlatnikaProperty);
				row.MiejscowoscPlatnika = ReadProperty<string>(MiejscowoscPlatnikaProperty);
				row.KodPocztowyPlatnika = ReadProperty<string>(KodPocztowyPlatnikaProperty);
				row.IdKasy = ReadProperty<System.Nullable<long>>(IdKasyProperty);
				row.IdWaluty = ReadProperty<System.Nullable<int>>(IdWalutyProperty);
				row.IdLokalizacji = ReadProperty<System.Nullable<long>>(IdLokalizacjiProperty);
				row.IdDokumentuHandlowego = ReadProperty<System.Nullable<long>>(IdDokumentuHandlowegoProperty);
				row.DataTransakcji = ReadProperty<System.Nullable<System.DateTime>>(DataTransakcjiProperty);
				row.Wystawil = ReadProperty<string>(WystawilProperty);
				row.Przyjal = ReadProperty<string>(PrzyjalProperty);
				row.Uwagi = ReadProperty<string>(UwagiProperty);
				row.WersjaRekordu = DalBinary.Bin(ReadProperty<byte[]>(WersjaRekorduProperty));
				row.IdZamowienia = ReadProperty<System.Nullable<long>>(IdZamowieniaProperty);
				row.IdRodzajuOperacji = ReadProperty<System.Nullable<int>>(IdRodzajuOperacjiProperty);
				row.TypIdentVATPlatnika = ReadProperty<int>(TypIdentVATPlatnikaProperty);
				row.KursWaluty = ReadProperty<System.Nullable<decimal>>(KursWalutyProperty);
				row.WartoscBazowa = ReadProperty<System.Nullable<decimal>>(WartoscBazowaProperty);
				row.NieTworzRozrachunku = ReadProperty<bool>(NieTworzRozrachunkuProperty);
				ctx.hanDokumentFinansowys.Attach(row, true);
				ctx.SubmitChanges();
			}
			OnUpdated(ctx);
		}

		partial void OnUpdated(DAL.DaLinqDataContext ctx);

		protected override void DataPortal_DeleteSelf()
		{
			if (_Ctx == null)
			{
				using (DAL.DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
					DeleteSelf(ctx);
			}
			else
				DeleteSelf(_Ctx);
		}

		private void DeleteSelf(DAL.DaLinqDataContext ctx)
		{
			ctx.ObjectTrackingEnabled = true;
			DAL.hanDokumentFinansowy row = new DAL.hanDokumentFinansowy();
			row.IdDokumentu = ReadProperty<long>(IdDokumentuProperty);
			row.IdPodmiotu = ReadProperty<System.Nullable<long>>(IdPodmiotuProperty);
			row.IdTypuDokumentu = ReadProperty<System.Nullable<int>>(IdTypuDokumentuProperty);
			row.DataWystawienia = ReadProperty<System.Nullable<System.DateTime>>(DataWystawieniaProperty);
			row.StatusPotwierdzenia = ReadProperty<int>(StatusPotwierdzeniaProperty);
			row.Numer = ReadProperty<string>(NumerProperty);
			row.Wartosc = ReadProperty<System.Nullable<decimal>>(WartoscProperty);
			row.NumerKontaPlatnika = ReadProperty<string>(NumerKontaPlatnikaProperty);
			row.NazwaBankuPlatnika = ReadProperty<string>(NazwaBankuPlatnikaProperty);
			row.NazwaPlatnika = ReadProperty<string>(NazwaPlatnikaProperty);
			row.NumerWyciagu = ReadProperty<string>(NumerWyciaguProperty);
			row.NipPlatnika = ReadProperty<string>(NipPlatnikaProperty);
			row.UlicaLokalPlatnika = ReadProperty<string>(UlicaLokalPlatnikaProperty);
			row.MiejscowoscPlatnika = ReadProperty<string>(MiejscowoscPlatnikaProperty);
			row.KodPocztowyPlatnika = ReadProperty<string>(KodPocztowyPlatnikaProperty);
			row.IdKasy = ReadProperty<System.Nullable<long>>(IdKasyProperty);
			row.IdWaluty = ReadProperty<System.Nullable<int>>(IdWalutyProperty);
			row.IdLokalizacji = ReadProperty<System.Nullable<long>>(IdLokalizacjiProperty);
			row.IdDokumentuHandlowego = ReadProperty<System.Nullable<long>>(IdDokumentuHandlowegoProperty);
			row.DataTransakcji = ReadProperty<System.Nullable<System.DateTime>>(DataTransakcjiProperty);
			row.Wystawil = ReadProperty<string>(WystawilProperty);
			row.Przyjal = ReadProperty<string>(PrzyjalProperty);
			row.Uwagi = ReadProperty<string>(UwagiProperty);
			row.WersjaRekordu = DalBinary.Bin(ReadProperty<byte[]>(WersjaRekorduProperty));
			row.IdZamowienia = ReadProperty<System.Nullable<long>>(IdZamowieniaProperty);
			row.IdRodzajuOperacji = ReadProperty<System.Nullable<int>>(IdRodzajuOperacjiProperty);
			row.TypIdentVATPlatnika = ReadProperty<int>(TypIdentVATPlatnikaProperty);
			row.KursWaluty = ReadProperty<System.Nullable<decimal>>(KursWalutyProperty);
			row.WartoscBazowa = ReadProperty<System.Nullable<decimal>>(WartoscBazowaProperty);
			row.NieTworzRozrachunku = ReadProperty<bool>(NieTworzRozrachunkuProperty);
			ctx.hanDokumentFinansowys.Attach(row);
			ctx.hanDokumentFinansowys.DeleteOnSubmit(row);
			ctx.SubmitChanges();
		}

		private void DataPortal_Delete(hanDokumentFinansowy item)
		{
			item.DataPortal_DeleteSelf();
		}

		private void Child_Insert()
		{
			DataPortal_Insert();
		}

		private void Child_Update()
		{
			DataPortal_Update();
		}

		private void Child_DeleteSelf()
		{
			DataPortal_DeleteSelf();
		}

		#endregion
	}
}
