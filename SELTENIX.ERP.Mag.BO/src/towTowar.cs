//--------------------------------------------------------------------------
// SELTENIX.ERP.Mag.BO.towTowar
// towTowar
//
// Business object over the [dbo].[towTowar] row (the module's generated pattern: see Tag/EDI BO).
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
	public partial class towTowar : BOBase<towTowar>, SELTENIX.ERP.Mag.Interfaces.ItowTowarDal
	{
		#region Ctor

		/// <summary>
		/// Prywatny konstruktor - obiekty tworzone są przez metody fabrykujące.
		/// </summary>
		private towTowar()
		{
		}

		#endregion

		#region Factory Methods

		/// <summary>
		/// Tworzy nowy obiekt towTowar.
		/// </summary>
		public static towTowar New()
		{
			towTowar obj = null;
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
				obj = new towTowar();
				obj.DataPortal_Create();
			}
			else
				obj = DataPortal.Create<towTowar>();
			obj.MarkClean();
			return obj;
		}

		/// <summary>
		/// Tworzy nowy obiekt jako dziecko.
		/// </summary>
		public static towTowar NewChild()
		{
			towTowar obj = New();
			obj.MarkAsChild();
			return obj;
		}

		/// <summary>
		/// Pobiera obiekt towTowar.
		/// </summary>
		public static towTowar Get(long id)
		{
			towTowar obj = null;
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
				obj = new towTowar();
				obj.DataPortal_Fetch(new SingleCriteria<towTowar, long>(id));
			}
			else
				obj = DataPortal.Fetch<towTowar>(new SingleCriteria<towTowar, long>(id));
			obj.MarkOld();
			return obj;
		}

		/// <summary>
		/// Pobiera obiekt towTowar kontekstem danych wywołującego (na serwerze).
		/// </summary>
		public static towTowar Get(long id, DAL.DaLinqDataContext ctx)
		{
			towTowar obj = null;
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
				obj = new towTowar();
				obj.Ctx = ctx;
				obj.DataPortal_Fetch(new SingleCriteria<towTowar, long>(id));
			}
			else
				obj = DataPortal.Fetch<towTowar>(new SingleCriteria<towTowar, long>(id));
			obj.MarkOld();
			return obj;
		}

		/// <summary>
		/// Pobiera obiekt towTowar jako dziecko.
		/// </summary>
		public static towTowar GetChild(long id)
		{
			towTowar obj = Get(id);
			obj.MarkAsChild();
			return obj;
		}

		/// <summary>
		/// Obiekt towTowar z wiersza odczytanego wcześniej z bazy.
		/// </summary>
		public static towTowar Get(DAL.towTowar data)
		{
			towTowar obj = new towTowar();
			obj.DataPortal_Fetch(data);
			obj.MarkOld();
			return obj;
		}

		internal static towTowar GetChild(DAL.towTowar data)
		{
			towTowar obj = new towTowar();
			obj.DataPortal_Fetch(data);
			obj.MarkAsChild();
			obj.MarkOld();
			return obj;
		}

		/// <summary>
		/// Zapisuje aktualny obiekt towTowar; a child is saved by the data portal itself.
		/// </summary>
		public override towTowar Save()
		{
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
				if (IsNew) DataPortal_Insert(); else DataPortal_Update();
				MarkOld();
				return this;
			}
			if (!IsChild)
				return base.Save();
			return DataPortal.Update<towTowar>(this);
		}

		/// <summary>
		/// Usuwa aktualny obiekt towTowar z bazy.
		/// </summary>
		public override void Delete()
		{
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
				DataPortal_DeleteSelf();
			else
				DataPortal.Delete<towTowar>(this);
		}

		/// <summary>
		/// Usuwa obiekt towTowar.
		/// </summary>
		public static void Delete(towTowar item)
		{
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
				item.DataPortal_DeleteSelf();
			else
				DataPortal.Delete<towTowar>(item);
		}

		#endregion

		#region Properties
		public long IdTowaru
		{
			get { return GetProperty<long>(IdTowaruProperty); }
		}
		public static BusinessPropertyInfo<long> IdTowaruProperty = RegisterBusinessProperty<long>(typeof(towTowar), new BusinessPropertyInfo<long>("IdTowaru"));
		public string Indeks
		{
			get { return GetProperty<string>(IndeksProperty); }
			set { SetProperty<string>(IndeksProperty, value); }
		}
		public static BusinessPropertyInfo<string> IndeksProperty = RegisterBusinessProperty<string>(typeof(towTowar), new BusinessPropertyInfo<string>("Indeks"));
		public string Nazwa
		{
			get { return GetProperty<string>(NazwaProperty); }
			set { SetProperty<string>(NazwaProperty, value); }
		}
		public static BusinessPropertyInfo<string> NazwaProperty = RegisterBusinessProperty<string>(typeof(towTowar), new BusinessPropertyInfo<string>("Nazwa"));
		public System.Nullable<byte> Rodzaj
		{
			get { return GetProperty<System.Nullable<byte>>(RodzajProperty); }
			set { SetProperty<System.Nullable<byte>>(RodzajProperty, value); }
		}
		public static BusinessPropertyInfo<System.Nullable<byte>> RodzajProperty = RegisterBusinessProperty<System.Nullable<byte>>(typeof(towTowar), new BusinessPropertyInfo<System.Nullable<byte>>("Rodzaj"));
		public string Opis
		{
			get { return GetProperty<string>(OpisProperty); }
			set { SetProperty<string>(OpisProperty, value); }
		}
		public static BusinessPropertyInfo<string> OpisProperty = RegisterBusinessProperty<string>(typeof(towTowar), new BusinessPropertyInfo<string>("Opis"));
		public System.Nullable<int> IdStawkiVatZakupu
		{
			get { return GetProperty<System.Nullable<int>>(IdStawkiVatZakupuProperty); }
			set { SetProperty<System.Nullable<int>>(IdStawkiVatZakupuProperty, value); }
		}
		public static BusinessPropertyInfo<System.Nullable<int>> IdStawkiVatZakupuProperty = RegisterBusinessProperty<System.Nullable<int>>(typeof(towTowar), new BusinessPropertyInfo<System.Nullable<int>>("IdStawkiVatZakupu"));
		public System.Nullable<int> IdStawkiVatSprzedazy
		{
			get { return GetProperty<System.Nullable<int>>(IdStawkiVatSprzedazyProperty); }
			set { SetProperty<System.Nullable<int>>(IdStawkiVatSprzedazyProperty, value); }
		}
		public static BusinessPropertyInfo<System.Nullable<int>> IdStawkiVatSprzedazyProperty = RegisterBusinessProperty<System.Nullable<int>>(typeof(towTowar), new BusinessPropertyInfo<System.Nullable<int>>("IdStawkiVatSprzedazy"));
		public string PKWiU
		{
			get { return GetProperty<string>(PKWiUProperty); }
			set { SetProperty<string>(PKWiUProperty, value); }
		}
		public static BusinessPropertyInfo<string> PKWiUProperty = RegisterBusinessProperty<string>(typeof(towTowar), new BusinessPropertyInfo<string>("PKWiU"));
		public string SWW
		{
			get { return GetProperty<string>(SWWProperty); }
			set { SetProperty<string>(SWWProperty, value); }
		}
		public static BusinessPropertyInfo<string> SWWProperty = RegisterBusinessProperty<string>(typeof(towTowar), new BusinessPropertyInfo<string>("SWW"));
		public System.Nullable<int> IdJednostkiPodstawowej
		{
			get { return GetProperty<System.Nullable<int>>(IdJednostkiPodstawowejProperty); }
			set { SetProperty<System.Nullable<int>>(IdJednostkiPodstawowejProperty, value); }
		}
		public static BusinessPropertyInfo<System.Nullable<int>> IdJednostkiPodstawowejProperty = RegisterBusinessProperty<System.Nullable<int>>(typeof(towTowar), new BusinessPropertyInfo<System.Nullable<int>>("IdJednostkiPodstawowej"));
		public System.Nullable<int> IdJednostkiZakupu
		{
			get { return GetProperty<System.Nullable<int>>(IdJednostkiZakupuProperty); }
			set { SetProperty<System.Nullable<int>>(IdJednostkiZakupuProperty, value); }
		}
		public static BusinessPropertyInfo<System.Nullable<int>> IdJednostkiZakupuProperty = RegisterBusinessProperty<System.Nullable<int>>(typeof(towTowar), new BusinessPropertyInfo<System.Nullable<int>>("IdJednostkiZakupu"));
		public System.Nullable<int> IdJednostkiSprzedazy
		{
			get { return GetProperty<System.Nullable<int>>(IdJednostkiSprzedazyProperty); }
			set { SetProperty<System.Nullable<int>>(IdJednostkiSprzedazyProperty, value); }
		}
		public static BusinessPropertyInfo<System.Nullable<int>> IdJednostkiSprzedazyProperty = RegisterBusinessProperty<System.Nullable<int>>(typeof(towTowar), new BusinessPropertyInfo<System.Nullable<int>>("IdJednostkiSprzedazy"));
		public System.Nullable<int> IdGrupy
		{
			get { return GetProperty<System.Nullable<int>>(IdGrupyProperty); }
			set { SetProperty<System.Nullable<int>>(IdGrupyProperty, value); }
		}
		public static BusinessPropertyInfo<System.Nullable<int>> IdGrupyProperty = RegisterBusinessProperty<System.Nullable<int>>(typeof(towTowar), new BusinessPropertyInfo<System.Nullable<int>>("IdGrupy"));
		public System.Nullable<decimal> StanMinimalny
		{
			get { return GetProperty<System.Nullable<decimal>>(StanMinimalnyProperty); }
			set { SetProperty<System.Nullable<decimal>>(StanMinimalnyProperty, value); }
		}
		public static BusinessPropertyInfo<System.Nullable<decimal>> StanMinimalnyProperty = RegisterBusinessProperty<System.Nullable<decimal>>(typeof(towTowar), new BusinessPropertyInfo<System.Nullable<decimal>>("StanMinimalny"));
		public System.Nullable<decimal> StanMaksymalny
		{
			get { return GetProperty<System.Nullable<decimal>>(StanMaksymalnyProperty); }
			set { SetProperty<System.Nullable<decimal>>(StanMaksymalnyProperty, value); }
		}
		public static BusinessPropertyInfo<System.Nullable<decimal>> StanMaksymalnyProperty = RegisterBusinessProperty<System.Nullable<decimal>>(typeof(towTowar), new BusinessPropertyInfo<System.Nullable<decimal>>("StanMaksymalny"));
		public System.Nullable<long> IdProducenta
		{
			get { return GetProperty<System.Nullable<long>>(IdProducentaProperty); }
			set { SetProperty<System.Nullable<long>>(IdProducentaProperty, value); }
		}
		public static BusinessPropertyInfo<System.Nullable<long>> IdProducentaProperty = RegisterBusinessProperty<System.Nullable<long>>(typeof(towTowar), new BusinessPropertyInfo<System.Nullable<long>>("IdProducenta"));
		public string IndeksProducenta
		{
			get { return GetProperty<string>(IndeksProducentaProperty); }
			set { SetProperty<string>(IndeksProducentaProperty, value); }
		}
		public static BusinessPropertyInfo<string> IndeksProducentaProperty = RegisterBusinessProperty<string>(typeof(towTowar), new BusinessPropertyInfo<string>("IndeksProducenta"));
		public string WwwProducenta
		{
			get { return GetProperty<string>(WwwProducentaProperty); }
			set { SetProperty<string>(WwwProducentaProperty, value); }
		}
		public static BusinessPropertyInfo<string> WwwProducentaProperty = RegisterBusinessProperty<string>(typeof(towTowar), new BusinessPropertyInfo<string>("WwwProducenta"));
		public System.Nullable<decimal> CenaBazowa
		{
			get { return GetProperty<System.Nullable<decimal>>(CenaBazowaProperty); }
			set { SetProperty<System.Nullable<decimal>>(CenaBazowaProperty, value); }
		}
		public static BusinessPropertyInfo<System.Nullable<decimal>> CenaBazowaProperty = RegisterBusinessProperty<System.Nullable<decimal>>(typeof(towTowar), new BusinessPropertyInfo<System.Nullable<decimal>>("CenaBazowa"));
		public byte[] Zdjecie
		{
			get { return GetProperty<byte[]>(ZdjecieProperty); }
			set { SetProperty<byte[]>(ZdjecieProperty, value); }
		}
		public static BusinessPropertyInfo<byte[]> ZdjecieProperty = RegisterBusinessProperty<byte[]>(typeof(towTowar), new BusinessPropertyInfo<byte[]>("Zdjecie"));
		public System.Nullable<long> IdDostawcy
		{
			get { return GetProperty<System.Nullable<long>>(IdDostawcyProperty); }
			set { SetProperty<System.Nullable<long>>(IdDostawcyProperty, value); }
		}
		public static BusinessPropertyInfo<System.Nullable<long>> IdDostawcyProperty = RegisterBusinessProperty<System.Nullable<long>>(typeof(towTowar), new BusinessPropertyInfo<System.Nullable<long>>("IdDostawcy"));
		public string IndeksDostawcy
		{
			get { return GetProperty<string>(IndeksDostawcyProperty); }
			set { SetProperty<string>(IndeksDostawcyProperty, value); }
		}
		public static BusinessPropertyInfo<string> IndeksDostawcyProperty = RegisterBusinessProperty<string>(typeof(towTowar), new BusinessPropertyInfo<string>("IndeksDostawcy"));
		public string WwwDostawcy
		{
			get { return GetProperty<string>(WwwDostawcyProperty); }
			set { SetProperty<string>(WwwDostawcyProperty, value); }
		}
		public static BusinessPropertyInfo<string> WwwDostawcyProperty = RegisterBusinessProperty<string>(typeof(towTowar), new BusinessPropertyInfo<string>("WwwDostawcy"));
		public System.Nullable<int> IdMetodyWydawaniaTowaru
		{
			get { return GetProperty<System.Nullable<int>>(IdMetodyWydawaniaTowaruProperty); }
			set { SetProperty<System.Nullable<int>>(IdMetodyWydawaniaTowaruProperty, value); }
		}
		public static BusinessPropertyInfo<System.Nullable<int>> IdMetodyWydawaniaTowaruProperty = RegisterBusinessProperty<System.Nullable<int>>(typeof(towTowar), new BusinessPropertyInfo<System.Nullable<int>>("IdMetodyWydawaniaTowaru"));
		public string IdS
		{
			get { return GetProperty<string>(IdSProperty); }
			set { SetProperty<string>(IdSProperty, value); }
		}
		public static BusinessPropertyInfo<string> IdSProperty = RegisterBusinessProperty<string>(typeof(towTowar), new BusinessPropertyInfo<string>("IdS"));
		public System.Nullable<long> IdKoduKreskowego
		{
			get { return GetProperty<System.Nullable<long>>(IdKoduKreskowegoProperty); }
			set { SetProperty<System.Nullable<long>>(IdKoduKreskowegoProperty, value); }
		}
		public static BusinessPropertyInfo<System.Nullable<long>> IdKoduKreskowegoProperty = RegisterBusinessProperty<System.Nullable<long>>(typeof(towTowar), new BusinessPropertyInfo<System.Nullable<long>>("IdKoduKreskowego"));
		public bool CzyVATMarza
		{
			get { return GetProperty<bool>(CzyVATMarzaProperty); }
			set { SetProperty<bool>(CzyVATMarzaProperty, value); }
		}
		public static BusinessPropertyInfo<bool> CzyVATMarzaProperty = RegisterBusinessProperty<bool>(typeof(towTowar), new BusinessPropertyInfo<bool>("CzyVATMarza"));
		public int IdTypuTowaru
		{
			get { return GetProperty<int>(IdTypuTowaruProperty); }
			set { SetProperty<int>(IdTypuTowaruProperty, value); }
		}
		public static BusinessPropertyInfo<int> IdTypuTowaruProperty = RegisterBusinessProperty<int>(typeof(towTowar), new BusinessPropertyInfo<int>("IdTypuTowaru"));
		public int CzasRealizacjiDostawy
		{
			get { return GetProperty<int>(CzasRealizacjiDostawyProperty); }
			set { SetProperty<int>(CzasRealizacjiDostawyProperty, value); }
		}
		public static BusinessPropertyInfo<int> CzasRealizacjiDostawyProperty = RegisterBusinessProperty<int>(typeof(towTowar), new BusinessPropertyInfo<int>("CzasRealizacjiDostawy"));
		public System.Nullable<int> IdFunduszuPromocji
		{
			get { return GetProperty<System.Nullable<int>>(IdFunduszuPromocjiProperty); }
			set { SetProperty<System.Nullable<int>>(IdFunduszuPromocjiProperty, value); }
		}
		public static BusinessPropertyInfo<System.Nullable<int>> IdFunduszuPromocjiProperty = RegisterBusinessProperty<System.Nullable<int>>(typeof(towTowar), new BusinessPropertyInfo<System.Nullable<int>>("IdFunduszuPromocji"));
		public System.Nullable<int> IdDomyslnejKalkulacji
		{
			get { return GetProperty<System.Nullable<int>>(IdDomyslnejKalkulacjiProperty); }
			set { SetProperty<System.Nullable<int>>(IdDomyslnejKalkulacjiProperty, value); }
		}
		public static BusinessPropertyInfo<System.Nullable<int>> IdDomyslnejKalkulacjiProperty = RegisterBusinessProperty<System.Nullable<int>>(typeof(towTowar), new BusinessPropertyInfo<System.Nullable<int>>("IdDomyslnejKalkulacji"));
		public bool CzyPojedynczaPartia
		{
			get { return GetProperty<bool>(CzyPojedynczaPartiaProperty); }
			set { SetProperty<bool>(CzyPojedynczaPartiaProperty, value); }
		}
		public static BusinessPropertyInfo<bool> CzyPojedynczaPartiaProperty = RegisterBusinessProperty<bool>(typeof(towTowar), new BusinessPropertyInfo<bool>("CzyPojedynczaPartia"));
		public System.Nullable<long> Aktywny
		{
			get { return GetProperty<System.Nullable<long>>(AktywnyProperty); }
			set { SetProperty<System.Nullable<long>>(AktywnyProperty, value); }
		}
		public static BusinessPropertyInfo<System.Nullable<long>> AktywnyProperty = RegisterBusinessProperty<System.Nullable<long>>(typeof(towTowar), new BusinessPropertyInfo<System.Nullable<long>>("Aktywny"));
		public System.Nullable<bool> CzyWariantWymagany
		{
			get { return GetProperty<System.Nullable<bool>>(CzyWariantWymaganyProperty); }
			set { SetProperty<System.Nullable<bool>>(CzyWariantWymaganyProperty, value); }
		}
		public static BusinessPropertyInfo<System.Nullable<bool>> CzyWariantWymaganyProperty = RegisterBusinessProperty<System.Nullable<bool>>(typeof(towTowar), new BusinessPropertyInfo<System.Nullable<bool>>("CzyWariantWymagany"));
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
			return this.IdTowaru.ToString();
		}

		protected override object GetIdValue()
		{
			return IdTowaru;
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
					Exists = ctx.towTowars.Any(c => c.IdTowaru == Id);
			}
		}

		/// <summary>
		/// Czy obiekt towTowar o podanym identyfikatorze jest w bazie.
		/// </summary>
		public static bool Exists(long id)
		{
			return DataPortal.Execute<ExistsCommand>(new ExistsCommand(id)).Exists;
		}

		#endregion

		#region BusinessRules

		protected override void AddBusinessRules()
		{
			ValidationRules.AddRule(SELTENIX.ERP.CslaExtensions.Validation.GinaRules.StringMaxLength, new SELTENIX.ERP.CslaExtensions.Validation.GinaRules.MaxLengthRuleArgs(IndeksProperty, 50));
			ValidationRules.AddRule(SELTENIX.ERP.CslaExtensions.Validation.GinaRules.StringMaxLength, new SELTENIX.ERP.CslaExtensions.Validation.GinaRules.MaxLengthRuleArgs(NazwaProperty, 200));
			ValidationRules.AddRule(SELTENIX.ERP.CslaExtensions.Validation.GinaRules.StringMaxLength, new SELTENIX.ERP.CslaExtensions.Validation.GinaRules.MaxLengthRuleArgs(OpisProperty, 1000));
			ValidationRules.AddRule(SELTENIX.ERP.CslaExtensions.Validation.GinaRules.StringMaxLength, new SELTENIX.ERP.CslaExtensions.Validation.GinaRules.MaxLengthRuleArgs(PKWiUProperty, 50));
			ValidationRules.AddRule(SELTENIX.ERP.CslaExtensions.Validation.GinaRules.StringMaxLength, new SELTENIX.ERP.CslaExtensions.Validation.GinaRules.MaxLengthRuleArgs(SWWProperty, 50));
			ValidationRules.AddRule(SELTENIX.ERP.CslaExtensions.Validation.GinaRules.StringMaxLength, new SELTENIX.ERP.CslaExtensions.Validation.GinaRules.MaxLengthRuleArgs(IndeksProducentaProperty, 50));
			ValidationRules.AddRule(SELTENIX.ERP.CslaExtensions.Validation.GinaRules.StringMaxLength, new SELTENIX.ERP.CslaExtensions.Validation.GinaRules.MaxLengthRuleArgs(WwwProducentaProperty, 2048));
			ValidationRules.AddRule(SELTENIX.ERP.CslaExtensions.Validation.GinaRules.StringMaxLength, new SELTENIX.ERP.CslaExtensions.Validation.GinaRules.MaxLengthRuleArgs(IndeksDostawcyProperty, 50));
			ValidationRules.AddRule(SELTENIX.ERP.CslaExtensions.Validation.GinaRules.StringMaxLength, new SELTENIX.ERP.CslaExtensions.Validation.GinaRules.MaxLengthRuleArgs(WwwDostawcyProperty, 2048));
			ValidationRules.AddRule(SELTENIX.ERP.CslaExtensions.Validation.GinaRules.StringMaxLength, new SELTENIX.ERP.CslaExtensions.Validation.GinaRules.MaxLengthRuleArgs(IdSProperty, 40));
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

		private void DataPortal_Fetch(SingleCriteria<towTowar, long> criteria)
		{
			if (_Ctx == null)
			{
				using (DAL.DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
					DataPortal_Fetch(ctx.towTowars.Where(p => p.IdTowaru == criteria.Value).Single());
			}
			else
				DataPortal_Fetch(_Ctx.towTowars.Where(p => p.IdTowaru == criteria.Value).Single());
		}

		private void DataPortal_Fetch(DAL.towTowar data)
		{
			LoadProperty<long>(IdTowaruProperty, data.IdTowaru);
			LoadProperty<string>(IndeksProperty, data.Indeks);
			LoadProperty<string>(NazwaProperty, data.Nazwa);
			LoadProperty<System.Nullable<byte>>(RodzajProperty, data.Rodzaj);
			LoadProperty<string>(OpisProperty, data.Opis);
			LoadProperty<System.Nullable<int>>(IdStawkiVatZakupuProperty, data.IdStawkiVatZakupu);
			LoadProperty<System.Nullable<int>>(IdStawkiVatSprzedazyProperty, data.IdStawkiVatSprzedazy);
			LoadProperty<string>(PKWiUProperty, data.PKWiU);
			LoadProperty<string>(SWWProperty, data.SWW);
			LoadProperty<System.Nullable<int>>(IdJednostkiPodstawowejProperty, data.IdJednostkiPodstawowej);
			LoadProperty<System.Nullable<int>>(IdJednostkiZakupuProperty, data.IdJednostkiZakupu);
			LoadProperty<System.Nullable<int>>(IdJednostkiSprzedazyProperty, data.IdJednostkiSprzedazy);
			LoadProperty<System.Nullable<int>>(IdGrupyProperty, data.IdGrupy);
			LoadProperty<System.Nullable<decimal>>(StanMinimalnyProperty, data.StanMinimalny);
			LoadProperty<System.Nullable<decimal>>(StanMaksymalnyProperty, data.StanMaksymalny);
			LoadProperty<System.Nullable<long>>(IdProducentaProperty, data.IdProducenta);
			LoadProperty<string>(IndeksProducentaProperty, data.IndeksProducenta);
			LoadProperty<string>(WwwProducentaProperty, data.WwwProducenta);
			LoadProperty<System.Nullable<decimal>>(CenaBazowaProperty, data.CenaBazowa);
			LoadProperty<byte[]>(ZdjecieProperty, DalBinary.Bytes(data.Zdjecie));
			LoadProperty<System.Nullable<long>>(IdDostawcyProperty, data.IdDostawcy);
			LoadProperty<string>(IndeksDostawcyProperty, data.IndeksDostawcy);
			LoadProperty<string>(WwwDostawcyProperty, data.WwwDostawcy);
			LoadProperty<System.Nullable<int>>(IdMetodyWydawaniaTowaruProperty, data.IdMetodyWydawaniaTowaru);
			LoadProperty<string>(IdSProperty, data.IdS);
			LoadProperty<System.Nullable<long>>(IdKoduKreskowegoProperty, data.IdKoduKreskowego);
			LoadProperty<bool>(CzyVATMarzaProperty, data.CzyVATMarza);
			LoadProperty<int>(IdTypuTowaruProperty, data.IdTypuTowaru);
			LoadProperty<int>(CzasRealizacjiDostawyProperty, data.CzasRealizacjiDostawy);
			LoadProperty<System.Nullable<int>>(IdFunduszuPromocjiProperty, data.IdFunduszuPromocji);
			LoadProperty<System.Nullable<int>>(IdDomyslnejKalkulacjiProperty, data.IdDomyslnejKalkulacji);
			LoadProperty<bool>(CzyPojedynczaPartiaProperty, data.CzyPojedynczaPartia);
			LoadProperty<System.Nullable<long>>(AktywnyProperty, data.Aktywny);
			LoadProperty<System.Nullable<bool>>(CzyWariantWymaganyProperty, data.CzyWariantWymagany);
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
			System.Nullable<long> idtowaru = null;
			ctx.addtowTowar(ref idtowaru, ReadProperty<string>(IndeksProperty), ReadProperty<string>(NazwaProperty), ReadProperty<System.Nullable<byte>>(RodzajProperty), ReadProperty<string>(OpisProperty), ReadProperty<System.Nullable<int>>(IdStawkiVatZakupuProperty), ReadProperty<System.Nullable<int>>(IdStawkiVatSprzedazyProperty), ReadProperty<string>(PKWiUProperty), ReadProperty<string>(SWWProperty), ReadProperty<System.Nullable<int>>(IdJednostkiPodstawowejProperty), ReadProperty<System.Nullable<int>>(IdJednostkiZakupuProperty), ReadProperty<System.Nullable<int>>(IdJednostkiSprzedazyProperty), ReadProperty<System.Nullable<int>>(IdGrupyProperty), ReadProperty<System.Nullable<decimal>>(StanMinimalnyProperty), ReadProperty<System.Nullable<decimal>>(StanMaksymalnyProperty), ReadProperty<System.Nullable<long>>(IdProducentaProperty), ReadProperty<string>(IndeksProducentaProperty), ReadProperty<string>(WwwProducentaProperty), ReadProperty<System.Nullable<decimal>>(CenaBazowaProperty), DalBinary.Bin(ReadProperty<byte[]>(ZdjecieProperty)), ReadProperty<System.Nullable<long>>(IdDostawcyProperty), ReadProperty<string>(IndeksDostawcyProperty), ReadProperty<string>(WwwDostawcyProperty), ReadProperty<System.Nullable<int>>(IdMetodyWydawaniaTowaruProperty), ReadProperty<string>(IdSProperty), ReadProperty<System.Nullable<long>>(IdKoduKreskowegoProperty), ReadProperty<bool>(CzyVATMarzaProperty), ReadProperty<int>(IdTypuTowaruProperty), ReadProperty<int>(CzasRealizacjiDostawyProperty), ReadProperty<System.Nullable<int>>(IdFunduszuPromocjiProperty), ReadProperty<System.Nullable<int>>(IdDomyslnejKalkulacjiProperty), ReadProperty<bool>(CzyPojedynczaPartiaProperty), ReadProperty<System.Nullable<long>>(AktywnyProperty), ReadProperty<System.Nullable<bool>>(CzyWariantWymaganyProperty), Ops.CurrentSession.UserIdInt);
			LoadProperty<long>(IdTowaruProperty, idtowaru.Value);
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
				ctx.updatetowTowar(ReadProperty<long>(IdTowaruProperty), ReadProperty<string>(IndeksProperty), ReadProperty<string>(NazwaProperty), ReadProperty<System.Nullable<byte>>(RodzajProperty), ReadProperty<string>(OpisProperty), ReadProperty<System.Nullable<int>>(IdStawkiVatZakupuProperty), ReadProperty<System.Nullable<int>>(IdStawkiVatSprzedazyProperty), ReadProperty<string>(PKWiUProperty), ReadProperty<string>(SWWProperty), ReadProperty<System.Nullable<int>>(IdJednostkiPodstawowejProperty), ReadProperty<System.Nullable<int>>(IdJednostkiZakupuProperty), ReadProperty<System.Nullable<int>>(IdJednostkiSprzedazyProperty), ReadProperty<System.Nullable<int>>(IdGrupyProperty), ReadProperty<System.Nullable<decimal>>(StanMinimalnyProperty), ReadProperty<System.Nullable<decimal>>(StanMaksymalnyProperty), ReadProperty<System.Nullable<long>>(IdProducentaProperty), ReadProperty<string>(IndeksProducentaProperty), ReadProperty<string>(WwwProducentaProperty), ReadProperty<System.Nullable<decimal>>(CenaBazowaProperty), DalBinary.Bin(ReadProperty<byte[]>(ZdjecieProperty)), ReadProperty<System.Nullable<long>>(IdDostawcyProperty), ReadProperty<string>(IndeksDostawcyProperty), ReadProperty<string>(WwwDostawcyProperty), ReadProperty<System.Nullable<int>>(IdMetodyWydawaniaTowaruProperty), ReadProperty<string>(IdSProperty), ReadProperty<System.Nullable<long>>(IdKoduKreskowegoProperty), ReadProperty<bool>(CzyVATMarzaProperty), ReadProperty<int>(IdTypuTowaruProperty), ReadProperty<int>(CzasRealizacjiDostawyProperty), ReadProperty<System.Nullable<int>>(IdFunduszuPromocjiProperty), ReadProperty<System.Nullable<int>>(IdDomyslnejKalkulacjiProperty), ReadProperty<bool>(CzyPojedynczaPartiaProperty), ReadProperty<System.Nullable<long>>(AktywnyProperty), ReadProperty<System.Nullable<bool>>(CzyWariantWymaganyProperty), Ops.CurrentSession.UserIdInt);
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
			ctx.deletetowTowar(ReadProperty<long>(IdTowaruProperty));
		}

		private void DataPortal_Delete(towTowar item)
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
