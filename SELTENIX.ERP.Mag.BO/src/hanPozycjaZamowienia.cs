//--------------------------------------------------------------------------
// SELTENIX.ERP.Mag.BO.hanPozycjaZamowienia
// hanPozycjaZamowienia
//
// Business object over the [dbo].[hanPozycjaZamowienia] row (the module's generated pattern: see Tag/EDI BO).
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
	public partial class hanPozycjaZamowienia : BOBase<hanPozycjaZamowienia>, SELTENIX.ERP.Mag.Interfaces.IhanPozycjaZamowieniaDal
	{
		#region Ctor

		/// <summary>
		/// Prywatny konstruktor - obiekty tworzone są przez metody fabrykujące.
		/// </summary>
		private hanPozycjaZamowienia()
		{
		}

		#endregion

		#region Factory Methods

		/// <summary>
		/// Tworzy nowy obiekt hanPozycjaZamowienia.
		/// </summary>
		public static hanPozycjaZamowienia New()
		{
			hanPozycjaZamowienia obj = null;
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
				obj = new hanPozycjaZamowienia();
				obj.DataPortal_Create();
			}
			else
				obj = DataPortal.Create<hanPozycjaZamowienia>();
			obj.MarkClean();
			return obj;
		}

		/// <summary>
		/// Tworzy nowy obiekt jako dziecko.
		/// </summary>
		public static hanPozycjaZamowienia NewChild()
		{
			hanPozycjaZamowienia obj = New();
			obj.MarkAsChild();
			return obj;
		}

		/// <summary>
		/// Pobiera obiekt hanPozycjaZamowienia.
		/// </summary>
		public static hanPozycjaZamowienia Get(long id)
		{
			hanPozycjaZamowienia obj = null;
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
				obj = new hanPozycjaZamowienia();
				obj.DataPortal_Fetch(new SingleCriteria<hanPozycjaZamowienia, long>(id));
			}
			else
				obj = DataPortal.Fetch<hanPozycjaZamowienia>(new SingleCriteria<hanPozycjaZamowienia, long>(id));
			obj.MarkOld();
			return obj;
		}

		/// <summary>
		/// Pobiera obiekt hanPozycjaZamowienia kontekstem danych wywołującego (na serwerze).
		/// </summary>
		public static hanPozycjaZamowienia Get(long id, DAL.DaLinqDataContext ctx)
		{
			hanPozycjaZamowienia obj = null;
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
				obj = new hanPozycjaZamowienia();
				obj.Ctx = ctx;
				obj.DataPortal_Fetch(new SingleCriteria<hanPozycjaZamowienia, long>(id));
			}
			else
				obj = DataPortal.Fetch<hanPozycjaZamowienia>(new SingleCriteria<hanPozycjaZamowienia, long>(id));
			obj.MarkOld();
			return obj;
		}

		/// <summary>
		/// Pobiera obiekt hanPozycjaZamowienia jako dziecko.
		/// </summary>
		public static hanPozycjaZamowienia GetChild(long id)
		{
			hanPozycjaZamowienia obj = Get(id);
			obj.MarkAsChild();
			return obj;
		}

		/// <summary>
		/// Obiekt hanPozycjaZamowienia z wiersza odczytanego wcześniej z bazy.
		/// </summary>
		public static hanPozycjaZamowienia Get(DAL.hanPozycjaZamowienia data)
		{
			hanPozycjaZamowienia obj = new hanPozycjaZamowienia();
			obj.DataPortal_Fetch(data);
			obj.MarkOld();
			return obj;
		}

		internal static hanPozycjaZamowienia GetChild(DAL.hanPozycjaZamowienia data)
		{
			hanPozycjaZamowienia obj = new hanPozycjaZamowienia();
			obj.DataPortal_Fetch(data);
			obj.MarkAsChild();
			obj.MarkOld();
			return obj;
		}

		/// <summary>
		/// Zapisuje aktualny obiekt hanPozycjaZamowienia; a child is saved by the data portal itself.
		/// </summary>
		public override hanPozycjaZamowienia Save()
		{
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
				if (IsNew) DataPortal_Insert(); else DataPortal_Update();
				MarkOld();
				return this;
			}
			if (!IsChild)
				return base.Save();
			return DataPortal.Update<hanPozycjaZamowienia>(this);
		}

		/// <summary>
		/// Usuwa aktualny obiekt hanPozycjaZamowienia z bazy.
		/// </summary>
		public override void Delete()
		{
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
				DataPortal_DeleteSelf();
			else
				DataPortal.Delete<hanPozycjaZamowienia>(this);
		}

		/// <summary>
		/// Usuwa obiekt hanPozycjaZamowienia.
		/// </summary>
		public static void Delete(hanPozycjaZamowienia item)
		{
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
				item.DataPortal_DeleteSelf();
			else
				DataPortal.Delete<hanPozycjaZamowienia>(item);
		}

		#endregion

		#region Properties
		public long IdPozycji
		{
			get { return GetProperty<long>(IdPozycjiProperty); }
		}
		public static BusinessPropertyInfo<long> IdPozycjiProperty = RegisterBusinessProperty<long>(typeof(hanPozycjaZamowienia), new BusinessPropertyInfo<long>("IdPozycji"));
		public long IdZamowienia
		{
			get { return GetProperty<long>(IdZamowieniaProperty); }
			set { SetProperty<long>(IdZamowieniaProperty, value); }
		}
		public static BusinessPropertyInfo<long> IdZamowieniaProperty = RegisterBusinessProperty<long>(typeof(hanPozycjaZamowienia), new BusinessPropertyInfo<long>("IdZamowienia"));
		public System.Nullable<int> LP
		{
			get { return GetProperty<System.Nullable<int>>(LPProperty); }
			set { SetProperty<System.Nullable<int>>(LPProperty, value); }
		}
		public static BusinessPropertyInfo<System.Nullable<int>> LPProperty = RegisterBusinessProperty<System.Nullable<int>>(typeof(hanPozycjaZamowienia), new BusinessPropertyInfo<System.Nullable<int>>("LP"));
		public long IdTowaru
		{
			get { return GetProperty<long>(IdTowaruProperty); }
			set { SetProperty<long>(IdTowaruProperty, value); }
		}
		public static BusinessPropertyInfo<long> IdTowaruProperty = RegisterBusinessProperty<long>(typeof(hanPozycjaZamowienia), new BusinessPropertyInfo<long>("IdTowaru"));
		public string Nazwa
		{
			get { return GetProperty<string>(NazwaProperty); }
			set { SetProperty<string>(NazwaProperty, value); }
		}
		public static BusinessPropertyInfo<string> NazwaProperty = RegisterBusinessProperty<string>(typeof(hanPozycjaZamowienia), new BusinessPropertyInfo<string>("Nazwa"));
		public System.Nullable<byte> RodzajTowaru
		{
			get { return GetProperty<System.Nullable<byte>>(RodzajTowaruProperty); }
			set { SetProperty<System.Nullable<byte>>(RodzajTowaruProperty, value); }
		}
		public static BusinessPropertyInfo<System.Nullable<byte>> RodzajTowaruProperty = RegisterBusinessProperty<System.Nullable<byte>>(typeof(hanPozycjaZamowienia), new BusinessPropertyInfo<System.Nullable<byte>>("RodzajTowaru"));
		public string Opis
		{
			get { return GetProperty<string>(OpisProperty); }
			set { SetProperty<string>(OpisProperty, value); }
		}
		public static BusinessPropertyInfo<string> OpisProperty = RegisterBusinessProperty<string>(typeof(hanPozycjaZamowienia), new BusinessPropertyInfo<string>("Opis"));
		public System.Nullable<decimal> CenaNetto
		{
			get { return GetProperty<System.Nullable<decimal>>(CenaNettoProperty); }
			set { SetProperty<System.Nullable<decimal>>(CenaNettoProperty, value); }
		}
		public static BusinessPropertyInfo<System.Nullable<decimal>> CenaNettoProperty = RegisterBusinessProperty<System.Nullable<decimal>>(typeof(hanPozycjaZamowienia), new BusinessPropertyInfo<System.Nullable<decimal>>("CenaNetto"));
		public System.Nullable<decimal> CenaBrutto
		{
			get { return GetProperty<System.Nullable<decimal>>(CenaBruttoProperty); }
			set { SetProperty<System.Nullable<decimal>>(CenaBruttoProperty, value); }
		}
		public static BusinessPropertyInfo<System.Nullable<decimal>> CenaBruttoProperty = RegisterBusinessProperty<System.Nullable<decimal>>(typeof(hanPozycjaZamowienia), new BusinessPropertyInfo<System.Nullable<decimal>>("CenaBrutto"));
		public System.Nullable<decimal> Rabat
		{
			get { return GetProperty<System.Nullable<decimal>>(RabatProperty); }
			set { SetProperty<System.Nullable<decimal>>(RabatProperty, value); }
		}
		public static BusinessPropertyInfo<System.Nullable<decimal>> RabatProperty = RegisterBusinessProperty<System.Nullable<decimal>>(typeof(hanPozycjaZamowienia), new BusinessPropertyInfo<System.Nullable<decimal>>("Rabat"));
		public System.Nullable<decimal> CenaNettoPoRabacie
		{
			get { return GetProperty<System.Nullable<decimal>>(CenaNettoPoRabacieProperty); }
			set { SetProperty<System.Nullable<decimal>>(CenaNettoPoRabacieProperty, value); }
		}
		public static BusinessPropertyInfo<System.Nullable<decimal>> CenaNettoPoRabacieProperty = RegisterBusinessProperty<System.Nullable<decimal>>(typeof(hanPozycjaZamowienia), new BusinessPropertyInfo<System.Nullable<decimal>>("CenaNettoPoRabacie"));
		public System.Nullable<decimal> CenaBruttoPoRabacie
		{
			get { return GetProperty<System.Nullable<decimal>>(CenaBruttoPoRabacieProperty); }
			set { SetProperty<System.Nullable<decimal>>(CenaBruttoPoRabacieProperty, value); }
		}
		public static BusinessPropertyInfo<System.Nullable<decimal>> CenaBruttoPoRabacieProperty = RegisterBusinessProperty<System.Nullable<decimal>>(typeof(hanPozycjaZamowienia), new BusinessPropertyInfo<System.Nullable<decimal>>("CenaBruttoPoRabacie"));
		public System.Nullable<int> IdStawkiVat
		{
			get { return GetProperty<System.Nullable<int>>(IdStawkiVatProperty); }
			set { SetProperty<System.Nullable<int>>(IdStawkiVatProperty, value); }
		}
		public static BusinessPropertyInfo<System.Nullable<int>> IdStawkiVatProperty = RegisterBusinessProperty<System.Nullable<int>>(typeof(hanPozycjaZamowienia), new BusinessPropertyInfo<System.Nullable<int>>("IdStawkiVat"));
		public System.Nullable<decimal> WartoscStawkiVat
		{
			get { return GetProperty<System.Nullable<decimal>>(WartoscStawkiVatProperty); }
			set { SetProperty<System.Nullable<decimal>>(WartoscStawkiVatProperty, value); }
		}
		public static BusinessPropertyInfo<System.Nullable<decimal>> WartoscStawkiVatProperty = RegisterBusinessProperty<System.Nullable<decimal>>(typeof(hanPozycjaZamowienia), new BusinessPropertyInfo<System.Nullable<decimal>>("WartoscStawkiVat"));
		public System.Nullable<int> IdJednostkiMiary
		{
			get { return GetProperty<System.Nullable<int>>(IdJednostkiMiaryProperty); }
			set { SetProperty<System.Nullable<int>>(IdJednostkiMiaryProperty, value); }
		}
		public static BusinessPropertyInfo<System.Nullable<int>> IdJednostkiMiaryProperty = RegisterBusinessProperty<System.Nullable<int>>(typeof(hanPozycjaZamowienia), new BusinessPropertyInfo<System.Nullable<int>>("IdJednostkiMiary"));
		public System.Nullable<decimal> Ilosc
		{
			get { return GetProperty<System.Nullable<decimal>>(IloscProperty); }
			set { SetProperty<System.Nullable<decimal>>(IloscProperty, value); }
		}
		public static BusinessPropertyInfo<System.Nullable<decimal>> IloscProperty = RegisterBusinessProperty<System.Nullable<decimal>>(typeof(hanPozycjaZamowienia), new BusinessPropertyInfo<System.Nullable<decimal>>("Ilosc"));
		public System.Nullable<decimal> Przelicznik
		{
			get { return GetProperty<System.Nullable<decimal>>(PrzelicznikProperty); }
			set { SetProperty<System.Nullable<decimal>>(PrzelicznikProperty, value); }
		}
		public static BusinessPropertyInfo<System.Nullable<decimal>> PrzelicznikProperty = RegisterBusinessProperty<System.Nullable<decimal>>(typeof(hanPozycjaZamowienia), new BusinessPropertyInfo<System.Nullable<decimal>>("Przelicznik"));
		public System.Nullable<decimal> IloscWJednostcePodstawowej
		{
			get { return GetProperty<System.Nullable<decimal>>(IloscWJednostcePodstawowejProperty); }
			set { SetProperty<System.Nullable<decimal>>(IloscWJednostcePodstawowejProperty, value); }
		}
		public static BusinessPropertyInfo<System.Nullable<decimal>> IloscWJednostcePodstawowejProperty = RegisterBusinessProperty<System.Nullable<decimal>>(typeof(hanPozycjaZamowienia), new BusinessPropertyInfo<System.Nullable<decimal>>("IloscWJednostcePodstawowej"));
		public System.Nullable<decimal> IloscZrealizowana
		{
			get { return GetProperty<System.Nullable<decimal>>(IloscZrealizowanaProperty); }
			set { SetProperty<System.Nullable<decimal>>(IloscZrealizowanaProperty, value); }
		}
		public static BusinessPropertyInfo<System.Nullable<decimal>> IloscZrealizowanaProperty = RegisterBusinessProperty<System.Nullable<decimal>>(typeof(hanPozycjaZamowienia), new BusinessPropertyInfo<System.Nullable<decimal>>("IloscZrealizowana"));
		public System.Nullable<decimal> IloscZarezerwowana
		{
			get { return GetProperty<System.Nullable<decimal>>(IloscZarezerwowanaProperty); }
			set { SetProperty<System.Nullable<decimal>>(IloscZarezerwowanaProperty, value); }
		}
		public static BusinessPropertyInfo<System.Nullable<decimal>> IloscZarezerwowanaProperty = RegisterBusinessProperty<System.Nullable<decimal>>(typeof(hanPozycjaZamowienia), new BusinessPropertyInfo<System.Nullable<decimal>>("IloscZarezerwowana"));
		public int IdMetodyWydawaniaTowaru
		{
			get { return GetProperty<int>(IdMetodyWydawaniaTowaruProperty); }
			set { SetProperty<int>(IdMetodyWydawaniaTowaruProperty, value); }
		}
		public static BusinessPropertyInfo<int> IdMetodyWydawaniaTowaruProperty = RegisterBusinessProperty<int>(typeof(hanPozycjaZamowienia), new BusinessPropertyInfo<int>("IdMetodyWydawaniaTowaru"));
		public System.Nullable<long> IdLokalizacjiMagazynu
		{
			get { return GetProperty<System.Nullable<long>>(IdLokalizacjiMagazynuProperty); }
			set { SetProperty<System.Nullable<long>>(IdLokalizacjiMagazynuProperty, value); }
		}
		public static BusinessPropertyInfo<System.Nullable<long>> IdLokalizacjiMagazynuProperty = RegisterBusinessProperty<System.Nullable<long>>(typeof(hanPozycjaZamowienia), new BusinessPropertyInfo<System.Nullable<long>>("IdLokalizacjiMagazynu"));
		public System.Nullable<long> IdPartii
		{
			get { return GetProperty<System.Nullable<long>>(IdPartiiProperty); }
			set { SetProperty<System.Nullable<long>>(IdPartiiProperty, value); }
		}
		public static BusinessPropertyInfo<System.Nullable<long>> IdPartiiProperty = RegisterBusinessProperty<System.Nullable<long>>(typeof(hanPozycjaZamowienia), new BusinessPropertyInfo<System.Nullable<long>>("IdPartii"));
		public System.Nullable<decimal> WartoscNetto
		{
			get { return GetProperty<System.Nullable<decimal>>(WartoscNettoProperty); }
			set { SetProperty<System.Nullable<decimal>>(WartoscNettoProperty, value); }
		}
		public static BusinessPropertyInfo<System.Nullable<decimal>> WartoscNettoProperty = RegisterBusinessProperty<System.Nullable<decimal>>(typeof(hanPozycjaZamowienia), new BusinessPropertyInfo<System.Nullable<decimal>>("WartoscNetto"));
		public System.Nullable<decimal> WartoscBrutto
		{
			get { return GetProperty<System.Nullable<decimal>>(WartoscBruttoProperty); }
			set { SetProperty<System.Nullable<decimal>>(WartoscBruttoProperty, value); }
		}
		public static BusinessPropertyInfo<System.Nullable<decimal>> WartoscBruttoProperty = RegisterBusinessProperty<System.Nullable<decimal>>(typeof(hanPozycjaZamowienia), new BusinessPropertyInfo<System.Nullable<decimal>>("WartoscBrutto"));
		public System.Nullable<decimal> WartoscNettoBazowa
		{
			get { return GetProperty<System.Nullable<decimal>>(WartoscNettoBazowaProperty); }
			set { SetProperty<System.Nullable<decimal>>(WartoscNettoBazowaProperty, value); }
		}
		public static BusinessPropertyInfo<System.Nullable<decimal>> WartoscNettoBazowaProperty = RegisterBusinessProperty<System.Nullable<decimal>>(typeof(hanPozycjaZamowienia), new BusinessPropertyInfo<System.Nullable<decimal>>("WartoscNettoBazowa"));
		public System.Nullable<decimal> WartoscBruttoBazowa
		{
			get { return GetProperty<System.Nullable<decimal>>(WartoscBruttoBazowaProperty); }
			set { SetProperty<System.Nullable<decimal>>(WartoscBruttoBazowaProperty, value); }
		}
		public static BusinessPropertyInfo<System.Nullable<decimal>> WartoscBruttoBazowaProperty = RegisterBusinessProperty<System.Nullable<decimal>>(typeof(hanPozycjaZamowienia), new BusinessPropertyInfo<System.Nullable<decimal>>("WartoscBruttoBazowa"));
		public string Indeks
		{
			get { return GetProperty<string>(IndeksProperty); }
			set { SetProperty<string>(IndeksProperty, value); }
		}
		public static BusinessPropertyInfo<string> IndeksProperty = RegisterBusinessProperty<string>(typeof(hanPozycjaZamowienia), new BusinessPropertyInfo<string>("Indeks"));
		public System.Nullable<decimal> WagaBrutto
		{
			get { return GetProperty<System.Nullable<decimal>>(WagaBruttoProperty); }
			set { SetProperty<System.Nullable<decimal>>(WagaBruttoProperty, value); }
		}
		public static BusinessPropertyInfo<System.Nullable<decimal>> WagaBruttoProperty = RegisterBusinessProperty<System.Nullable<decimal>>(typeof(hanPozycjaZamowienia), new BusinessPropertyInfo<System.Nullable<decimal>>("WagaBrutto"));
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
			return this.IdPozycji.ToString();
		}

		protected override object GetIdValue()
		{
			return IdPozycji;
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
					Exists = ctx.hanPozycjaZamowienias.Any(c => c.IdPozycji == Id);
			}
		}

		/// <summary>
		/// Czy obiekt hanPozycjaZamowienia o podanym identyfikatorze jest w bazie.
		/// </summary>
		public static bool Exists(long id)
		{
			return DataPortal.Execute<ExistsCommand>(new ExistsCommand(id)).Exists;
		}

		#endregion

		#region BusinessRules

		protected override void AddBusinessRules()
		{
			ValidationRules.AddRule(SELTENIX.ERP.CslaExtensions.Validation.GinaRules.StringMaxLength, new SELTENIX.ERP.CslaExtensions.Validation.GinaRules.MaxLengthRuleArgs(NazwaProperty, 200));
			ValidationRules.AddRule(SELTENIX.ERP.CslaExtensions.Validation.GinaRules.StringMaxLength, new SELTENIX.ERP.CslaExtensions.Validation.GinaRules.MaxLengthRuleArgs(OpisProperty, 1000));
			ValidationRules.AddRule(SELTENIX.ERP.CslaExtensions.Validation.GinaRules.StringMaxLength, new SELTENIX.ERP.CslaExtensions.Validation.GinaRules.MaxLengthRuleArgs(IndeksProperty, 50));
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

		private void DataPortal_Fetch(SingleCriteria<hanPozycjaZamowienia, long> criteria)
		{
			if (_Ctx == null)
			{
				using (DAL.DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
					DataPortal_Fetch(ctx.hanPozycjaZamowienias.Where(p => p.IdPozycji == criteria.Value).Single());
			}
			else
				DataPortal_Fetch(_Ctx.hanPozycjaZamowienias.Where(p => p.IdPozycji == criteria.Value).Single());
		}

		private void DataPortal_Fetch(DAL.hanPozycjaZamowienia data)
		{
			LoadProperty<long>(IdPozycjiProperty, data.IdPozycji);
			LoadProperty<long>(IdZamowieniaProperty, data.IdZamowienia);
			LoadProperty<System.Nullable<int>>(LPProperty, data.LP);
			LoadProperty<long>(IdTowaruProperty, data.IdTowaru);
			LoadProperty<string>(NazwaProperty, data.Nazwa);
			LoadProperty<System.Nullable<byte>>(RodzajTowaruProperty, data.RodzajTowaru);
			LoadProperty<string>(OpisProperty, data.Opis);
			LoadProperty<System.Nullable<decimal>>(CenaNettoProperty, data.CenaNetto);
			LoadProperty<System.Nullable<decimal>>(CenaBruttoProperty, data.CenaBrutto);
			LoadProperty<System.Nullable<decimal>>(RabatProperty, data.Rabat);
			LoadProperty<System.Nullable<decimal>>(CenaNettoPoRabacieProperty, data.CenaNettoPoRabacie);
			LoadProperty<System.Nullable<decimal>>(CenaBruttoPoRabacieProperty, data.CenaBruttoPoRabacie);
			LoadProperty<System.Nullable<int>>(IdStawkiVatProperty, data.IdStawkiVat);
			LoadProperty<System.Nullable<decimal>>(WartoscStawkiVatProperty, data.WartoscStawkiVat);
			LoadProperty<System.Nullable<int>>(IdJednostkiMiaryProperty, data.IdJednostkiMiary);
			LoadProperty<System.Nullable<decimal>>(IloscProperty, data.Ilosc);
			LoadProperty<System.Nullable<decimal>>(PrzelicznikProperty, data.Przelicznik);
			LoadProperty<System.Nullable<decimal>>(IloscWJednostcePodstawowejProperty, data.IloscWJednostcePodstawowej);
			LoadProperty<System.Nullable<decimal>>(IloscZrealizowanaProperty, data.IloscZrealizowana);
			LoadProperty<System.Nullable<decimal>>(IloscZarezerwowanaProperty, data.IloscZarezerwowana);
			LoadProperty<int>(IdMetodyWydawaniaTowaruProperty, data.IdMetodyWydawaniaTowaru);
			LoadProperty<System.Nullable<long>>(IdLokalizacjiMagazynuProperty, data.IdLokalizacjiMagazynu);
			LoadProperty<System.Nullable<long>>(IdPartiiProperty, data.IdPartii);
			LoadProperty<System.Nullable<decimal>>(WartoscNettoProperty, data.WartoscNetto);
			LoadProperty<System.Nullable<decimal>>(WartoscBruttoProperty, data.WartoscBrutto);
			LoadProperty<System.Nullable<decimal>>(WartoscNettoBazowaProperty, data.WartoscNettoBazowa);
			LoadProperty<System.Nullable<decimal>>(WartoscBruttoBazowaProperty, data.WartoscBruttoBazowa);
			LoadProperty<string>(IndeksProperty, data.Indeks);
			LoadProperty<System.Nullable<decimal>>(WagaBruttoProperty, data.WagaBrutto);
			OnFetched(data);
		}

		partial void OnFetched(DAL.hanPozycjaZamowienia data);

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
			System.Nullable<long> idpozycji = null;
			ctx.addhanPozycjaZamowienia(ref idpozycji, ReadProperty<long>(IdZamowieniaProperty), ReadProperty<System.Nullable<int>>(LPProperty), ReadProperty<long>(IdTowaruProperty), ReadProperty<string>(NazwaProperty), ReadProperty<System.Nullable<byte>>(RodzajTowaruProperty), ReadProperty<string>(OpisProperty), ReadProperty<System.Nullable<decimal>>(CenaNettoProperty), ReadProperty<System.Nullable<decimal>>(CenaBruttoProperty), ReadProperty<System.Nullable<decimal>>(RabatProperty), ReadProperty<System.Nullable<decimal>>(CenaNettoPoRabacieProperty), ReadProperty<System.Nullable<decimal>>(CenaBruttoPoRabacieProperty), ReadProperty<System.Nullable<int>>(IdStawkiVatProperty), ReadProperty<System.Nullable<decimal>>(WartoscStawkiVatProperty), ReadProperty<System.Nullable<int>>(IdJednostkiMiaryProperty), ReadProperty<System.Nullable<decimal>>(IloscProperty), ReadProperty<System.Nullable<decimal>>(PrzelicznikProperty), ReadProperty<System.Nullable<decimal>>(IloscWJednostcePodstawowejProperty), ReadProperty<System.Nullable<decimal>>(IloscZrealizowanaProperty), ReadProperty<System.Nullable<decimal>>(IloscZarezerwowanaProperty), ReadProperty<int>(IdMetodyWydawaniaTowaruProperty), ReadProperty<System.Nullable<long>>(IdLokalizacjiMagazynuProperty), ReadProperty<System.Nullable<long>>(IdPartiiProperty), ReadProperty<System.Nullable<decimal>>(WartoscNettoProperty), ReadProperty<System.Nullable<decimal>>(WartoscBruttoProperty), ReadProperty<System.Nullable<decimal>>(WartoscNettoBazowaProperty), ReadProperty<System.Nullable<decimal>>(WartoscBruttoBazowaProperty), ReadProperty<string>(IndeksProperty), ReadProperty<System.Nullable<decimal>>(WagaBruttoProperty), Ops.CurrentSession.UserIdInt);
			LoadProperty<long>(IdPozycjiProperty, idpozycji.Value);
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
				ctx.updatehanPozycjaZamowienia(ReadProperty<long>(IdPozycjiProperty), ReadProperty<long>(IdZamowieniaProperty), ReadProperty<System.Nullable<int>>(LPProperty), ReadProperty<long>(IdTowaruProperty), ReadProperty<string>(NazwaProperty), ReadProperty<System.Nullable<byte>>(RodzajTowaruProperty), ReadProperty<string>(OpisProperty), ReadProperty<System.Nullable<decimal>>(CenaNettoProperty), ReadProperty<System.Nullable<decimal>>(CenaBruttoProperty), ReadProperty<System.Nullable<decimal>>(RabatProperty), ReadProperty<System.Nullable<decimal>>(CenaNettoPoRabacieProperty), ReadProperty<System.Nullable<decimal>>(CenaBruttoPoRabacieProperty), ReadProperty<System.Nullable<int>>(IdStawkiVatProperty), ReadProperty<System.Nullable<decimal>>(WartoscStawkiVatProperty), ReadProperty<System.Nullable<int>>(IdJednostkiMiaryProperty), ReadProperty<System.Nullable<decimal>>(IloscProperty), ReadProperty<System.Nullable<decimal>>(PrzelicznikProperty), ReadProperty<System.Nullable<decimal>>(IloscWJednostcePodstawowejProperty), ReadProperty<System.Nullable<decimal>>(IloscZrealizowanaProperty), ReadProperty<System.Nullable<decimal>>(IloscZarezerwowanaProperty), ReadProperty<int>(IdMetodyWydawaniaTowaruProperty), ReadProperty<System.Nullable<long>>(IdLokalizacjiMagazynuProperty), ReadProperty<System.Nullable<long>>(IdPartiiProperty), ReadProperty<System.Nullable<decimal>>(WartoscNettoProperty), ReadProperty<System.Nullable<decimal>>(WartoscBruttoProperty), ReadProperty<System.Nullable<decimal>>(WartoscNettoBazowaProperty), ReadProperty<System.Nullable<decimal>>(WartoscBruttoBazowaProperty), ReadProperty<string>(IndeksProperty), ReadProperty<System.Nullable<decimal>>(WagaBruttoProperty), Ops.CurrentSession.UserIdInt);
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
			ctx.deletehanPozycjaZamowienia(ReadProperty<long>(IdPozycjiProperty));
		}

		private void DataPortal_Delete(hanPozycjaZamowienia item)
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
