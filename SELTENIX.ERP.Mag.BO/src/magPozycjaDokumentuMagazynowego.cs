//--------------------------------------------------------------------------
// SELTENIX.ERP.Mag.BO.magPozycjaDokumentuMagazynowego
// magPozycjaDokumentuMagazynowego
//
// Business object over the [dbo].[magPozycjaDokumentuMagazynowego] row (the module's generated pattern: see Tag/EDI BO).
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
	public partial class magPozycjaDokumentuMagazynowego : BOBase<magPozycjaDokumentuMagazynowego>, SELTENIX.ERP.Mag.Interfaces.ImagPozycjaDokumentuMagazynowegoDal
	{
		#region Ctor

		/// <summary>
		/// Prywatny konstruktor - obiekty tworzone są przez metody fabrykujące.
		/// </summary>
		private magPozycjaDokumentuMagazynowego()
		{
		}

		#endregion

		#region Factory Methods

		/// <summary>
		/// Tworzy nowy obiekt magPozycjaDokumentuMagazynowego.
		/// </summary>
		public static magPozycjaDokumentuMagazynowego New()
		{
			magPozycjaDokumentuMagazynowego obj = null;
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
				obj = new magPozycjaDokumentuMagazynowego();
				obj.DataPortal_Create();
			}
			else
				obj = DataPortal.Create<magPozycjaDokumentuMagazynowego>();
			obj.MarkClean();
			return obj;
		}

		/// <summary>
		/// Tworzy nowy obiekt jako dziecko.
		/// </summary>
		public static magPozycjaDokumentuMagazynowego NewChild()
		{
			magPozycjaDokumentuMagazynowego obj = New();
			obj.MarkAsChild();
			return obj;
		}

		/// <summary>
		/// Pobiera obiekt magPozycjaDokumentuMagazynowego.
		/// </summary>
		public static magPozycjaDokumentuMagazynowego Get(long id)
		{
			magPozycjaDokumentuMagazynowego obj = null;
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
				obj = new magPozycjaDokumentuMagazynowego();
				obj.DataPortal_Fetch(new SingleCriteria<magPozycjaDokumentuMagazynowego, long>(id));
			}
			else
				obj = DataPortal.Fetch<magPozycjaDokumentuMagazynowego>(new SingleCriteria<magPozycjaDokumentuMagazynowego, long>(id));
			obj.MarkOld();
			return obj;
		}

		/// <summary>
		/// Pobiera obiekt magPozycjaDokumentuMagazynowego kontekstem danych wywołującego (na serwerze).
		/// </summary>
		public static magPozycjaDokumentuMagazynowego Get(long id, DAL.DaLinqDataContext ctx)
		{
			magPozycjaDokumentuMagazynowego obj = null;
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
				obj = new magPozycjaDokumentuMagazynowego();
				obj.Ctx = ctx;
				obj.DataPortal_Fetch(new SingleCriteria<magPozycjaDokumentuMagazynowego, long>(id));
			}
			else
				obj = DataPortal.Fetch<magPozycjaDokumentuMagazynowego>(new SingleCriteria<magPozycjaDokumentuMagazynowego, long>(id));
			obj.MarkOld();
			return obj;
		}

		/// <summary>
		/// Pobiera obiekt magPozycjaDokumentuMagazynowego jako dziecko.
		/// </summary>
		public static magPozycjaDokumentuMagazynowego GetChild(long id)
		{
			magPozycjaDokumentuMagazynowego obj = Get(id);
			obj.MarkAsChild();
			return obj;
		}

		/// <summary>
		/// Obiekt magPozycjaDokumentuMagazynowego z wiersza odczytanego wcześniej z bazy.
		/// </summary>
		public static magPozycjaDokumentuMagazynowego Get(DAL.magPozycjaDokumentuMagazynowego data)
		{
			magPozycjaDokumentuMagazynowego obj = new magPozycjaDokumentuMagazynowego();
			obj.DataPortal_Fetch(data);
			obj.MarkOld();
			return obj;
		}

		internal static magPozycjaDokumentuMagazynowego GetChild(DAL.magPozycjaDokumentuMagazynowego data)
		{
			magPozycjaDokumentuMagazynowego obj = new magPozycjaDokumentuMagazynowego();
			obj.DataPortal_Fetch(data);
			obj.MarkAsChild();
			obj.MarkOld();
			return obj;
		}

		/// <summary>
		/// Zapisuje aktualny obiekt magPozycjaDokumentuMagazynowego; a child is saved by the data portal itself.
		/// </summary>
		public override magPozycjaDokumentuMagazynowego Save()
		{
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
				if (IsNew) DataPortal_Insert(); else DataPortal_Update();
				MarkOld();
				return this;
			}
			if (!IsChild)
				return base.Save();
			return DataPortal.Update<magPozycjaDokumentuMagazynowego>(this);
		}

		/// <summary>
		/// Usuwa aktualny obiekt magPozycjaDokumentuMagazynowego z bazy.
		/// </summary>
		public override void Delete()
		{
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
				DataPortal_DeleteSelf();
			else
				DataPortal.Delete<magPozycjaDokumentuMagazynowego>(this);
		}

		/// <summary>
		/// Usuwa obiekt magPozycjaDokumentuMagazynowego.
		/// </summary>
		public static void Delete(magPozycjaDokumentuMagazynowego item)
		{
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
				item.DataPortal_DeleteSelf();
			else
				DataPortal.Delete<magPozycjaDokumentuMagazynowego>(item);
		}

		#endregion

		#region Properties
		public long IdPozycji
		{
			get { return GetProperty<long>(IdPozycjiProperty); }
		}
		public static BusinessPropertyInfo<long> IdPozycjiProperty = RegisterBusinessProperty<long>(typeof(magPozycjaDokumentuMagazynowego), new BusinessPropertyInfo<long>("IdPozycji"));
		public long IdDokumentuMagazynowego
		{
			get { return GetProperty<long>(IdDokumentuMagazynowegoProperty); }
			set { SetProperty<long>(IdDokumentuMagazynowegoProperty, value); }
		}
		public static BusinessPropertyInfo<long> IdDokumentuMagazynowegoProperty = RegisterBusinessProperty<long>(typeof(magPozycjaDokumentuMagazynowego), new BusinessPropertyInfo<long>("IdDokumentuMagazynowego"));
		public long IdTowaru
		{
			get { return GetProperty<long>(IdTowaruProperty); }
			set { SetProperty<long>(IdTowaruProperty, value); }
		}
		public static BusinessPropertyInfo<long> IdTowaruProperty = RegisterBusinessProperty<long>(typeof(magPozycjaDokumentuMagazynowego), new BusinessPropertyInfo<long>("IdTowaru"));
		public string Nazwa
		{
			get { return GetProperty<string>(NazwaProperty); }
			set { SetProperty<string>(NazwaProperty, value); }
		}
		public static BusinessPropertyInfo<string> NazwaProperty = RegisterBusinessProperty<string>(typeof(magPozycjaDokumentuMagazynowego), new BusinessPropertyInfo<string>("Nazwa"));
		public System.Nullable<byte> RodzajTowaru
		{
			get { return GetProperty<System.Nullable<byte>>(RodzajTowaruProperty); }
			set { SetProperty<System.Nullable<byte>>(RodzajTowaruProperty, value); }
		}
		public static BusinessPropertyInfo<System.Nullable<byte>> RodzajTowaruProperty = RegisterBusinessProperty<System.Nullable<byte>>(typeof(magPozycjaDokumentuMagazynowego), new BusinessPropertyInfo<System.Nullable<byte>>("RodzajTowaru"));
		public string Opis
		{
			get { return GetProperty<string>(OpisProperty); }
			set { SetProperty<string>(OpisProperty, value); }
		}
		public static BusinessPropertyInfo<string> OpisProperty = RegisterBusinessProperty<string>(typeof(magPozycjaDokumentuMagazynowego), new BusinessPropertyInfo<string>("Opis"));
		public System.Nullable<decimal> CenaNettoUzgodniona
		{
			get { return GetProperty<System.Nullable<decimal>>(CenaNettoUzgodnionaProperty); }
			set { SetProperty<System.Nullable<decimal>>(CenaNettoUzgodnionaProperty, value); }
		}
		public static BusinessPropertyInfo<System.Nullable<decimal>> CenaNettoUzgodnionaProperty = RegisterBusinessProperty<System.Nullable<decimal>>(typeof(magPozycjaDokumentuMagazynowego), new BusinessPropertyInfo<System.Nullable<decimal>>("CenaNettoUzgodniona"));
		public System.Nullable<decimal> CenaBruttoUzgodniona
		{
			get { return GetProperty<System.Nullable<decimal>>(CenaBruttoUzgodnionaProperty); }
			set { SetProperty<System.Nullable<decimal>>(CenaBruttoUzgodnionaProperty, value); }
		}
		public static BusinessPropertyInfo<System.Nullable<decimal>> CenaBruttoUzgodnionaProperty = RegisterBusinessProperty<System.Nullable<decimal>>(typeof(magPozycjaDokumentuMagazynowego), new BusinessPropertyInfo<System.Nullable<decimal>>("CenaBruttoUzgodniona"));
		public System.Nullable<decimal> RabatUzgodniony
		{
			get { return GetProperty<System.Nullable<decimal>>(RabatUzgodnionyProperty); }
			set { SetProperty<System.Nullable<decimal>>(RabatUzgodnionyProperty, value); }
		}
		public static BusinessPropertyInfo<System.Nullable<decimal>> RabatUzgodnionyProperty = RegisterBusinessProperty<System.Nullable<decimal>>(typeof(magPozycjaDokumentuMagazynowego), new BusinessPropertyInfo<System.Nullable<decimal>>("RabatUzgodniony"));
		public System.Nullable<decimal> RabatUzgodnionyDokumentu
		{
			get { return GetProperty<System.Nullable<decimal>>(RabatUzgodnionyDokumentuProperty); }
			set { SetProperty<System.Nullable<decimal>>(RabatUzgodnionyDokumentuProperty, value); }
		}
		public static BusinessPropertyInfo<System.Nullable<decimal>> RabatUzgodnionyDokumentuProperty = RegisterBusinessProperty<System.Nullable<decimal>>(typeof(magPozycjaDokumentuMagazynowego), new BusinessPropertyInfo<System.Nullable<decimal>>("RabatUzgodnionyDokumentu"));
		public System.Nullable<decimal> CenaNettoUzgodnionaPoRabacie
		{
			get { return GetProperty<System.Nullable<decimal>>(CenaNettoUzgodnionaPoRabacieProperty); }
			set { SetProperty<System.Nullable<decimal>>(CenaNettoUzgodnionaPoRabacieProperty, value); }
		}
		public static BusinessPropertyInfo<System.Nullable<decimal>> CenaNettoUzgodnionaPoRabacieProperty = RegisterBusinessProperty<System.Nullable<decimal>>(typeof(magPozycjaDokumentuMagazynowego), new BusinessPropertyInfo<System.Nullable<decimal>>("CenaNettoUzgodnionaPoRabacie"));
		public System.Nullable<decimal> CenaBruttoUzgodnionaPoRabacie
		{
			get { return GetProperty<System.Nullable<decimal>>(CenaBruttoUzgodnionaPoRabacieProperty); }
			set { SetProperty<System.Nullable<decimal>>(CenaBruttoUzgodnionaPoRabacieProperty, value); }
		}
		public static BusinessPropertyInfo<System.Nullable<decimal>> CenaBruttoUzgodnionaPoRabacieProperty = RegisterBusinessProperty<System.Nullable<decimal>>(typeof(magPozycjaDokumentuMagazynowego), new BusinessPropertyInfo<System.Nullable<decimal>>("CenaBruttoUzgodnionaPoRabacie"));
		public System.Nullable<int> IdStawkiVat
		{
			get { return GetProperty<System.Nullable<int>>(IdStawkiVatProperty); }
			set { SetProperty<System.Nullable<int>>(IdStawkiVatProperty, value); }
		}
		public static BusinessPropertyInfo<System.Nullable<int>> IdStawkiVatProperty = RegisterBusinessProperty<System.Nullable<int>>(typeof(magPozycjaDokumentuMagazynowego), new BusinessPropertyInfo<System.Nullable<int>>("IdStawkiVat"));
		public System.Nullable<decimal> WartoscStawkiVat
		{
			get { return GetProperty<System.Nullable<decimal>>(WartoscStawkiVatProperty); }
			set { SetProperty<System.Nullable<decimal>>(WartoscStawkiVatProperty, value); }
		}
		public static BusinessPropertyInfo<System.Nullable<decimal>> WartoscStawkiVatProperty = RegisterBusinessProperty<System.Nullable<decimal>>(typeof(magPozycjaDokumentuMagazynowego), new BusinessPropertyInfo<System.Nullable<decimal>>("WartoscStawkiVat"));
		public System.Nullable<int> IdJednostkiMiary
		{
			get { return GetProperty<System.Nullable<int>>(IdJednostkiMiaryProperty); }
			set { SetProperty<System.Nullable<int>>(IdJednostkiMiaryProperty, value); }
		}
		public static BusinessPropertyInfo<System.Nullable<int>> IdJednostkiMiaryProperty = RegisterBusinessProperty<System.Nullable<int>>(typeof(magPozycjaDokumentuMagazynowego), new BusinessPropertyInfo<System.Nullable<int>>("IdJednostkiMiary"));
		public System.Nullable<decimal> Ilosc
		{
			get { return GetProperty<System.Nullable<decimal>>(IloscProperty); }
			set { SetProperty<System.Nullable<decimal>>(IloscProperty, value); }
		}
		public static BusinessPropertyInfo<System.Nullable<decimal>> IloscProperty = RegisterBusinessProperty<System.Nullable<decimal>>(typeof(magPozycjaDokumentuMagazynowego), new BusinessPropertyInfo<System.Nullable<decimal>>("Ilosc"));
		public System.Nullable<decimal> Przelicznik
		{
			get { return GetProperty<System.Nullable<decimal>>(PrzelicznikProperty); }
			set { SetProperty<System.Nullable<decimal>>(PrzelicznikProperty, value); }
		}
		public static BusinessPropertyInfo<System.Nullable<decimal>> PrzelicznikProperty = RegisterBusinessProperty<System.Nullable<decimal>>(typeof(magPozycjaDokumentuMagazynowego), new BusinessPropertyInfo<System.Nullable<decimal>>("Przelicznik"));
		public System.Nullable<decimal> IloscWJednostcePodstawowej
		{
			get { return GetProperty<System.Nullable<decimal>>(IloscWJednostcePodstawowejProperty); }
			set { SetProperty<System.Nullable<decimal>>(IloscWJednostcePodstawowejProperty, value); }
		}
		public static BusinessPropertyInfo<System.Nullable<decimal>> IloscWJednostcePodstawowejProperty = RegisterBusinessProperty<System.Nullable<decimal>>(typeof(magPozycjaDokumentuMagazynowego), new BusinessPropertyInfo<System.Nullable<decimal>>("IloscWJednostcePodstawowej"));
		public System.Nullable<System.DateTime> Data
		{
			get { return GetProperty<System.Nullable<System.DateTime>>(DataProperty); }
			set { SetProperty<System.Nullable<System.DateTime>>(DataProperty, value); }
		}
		public static BusinessPropertyInfo<System.Nullable<System.DateTime>> DataProperty = RegisterBusinessProperty<System.Nullable<System.DateTime>>(typeof(magPozycjaDokumentuMagazynowego), new BusinessPropertyInfo<System.Nullable<System.DateTime>>("Data"));
		public System.Nullable<int> LP
		{
			get { return GetProperty<System.Nullable<int>>(LPProperty); }
			set { SetProperty<System.Nullable<int>>(LPProperty, value); }
		}
		public static BusinessPropertyInfo<System.Nullable<int>> LPProperty = RegisterBusinessProperty<System.Nullable<int>>(typeof(magPozycjaDokumentuMagazynowego), new BusinessPropertyInfo<System.Nullable<int>>("LP"));
		public int IdMetodyWydawaniaTowaru
		{
			get { return GetProperty<int>(IdMetodyWydawaniaTowaruProperty); }
			set { SetProperty<int>(IdMetodyWydawaniaTowaruProperty, value); }
		}
		public static BusinessPropertyInfo<int> IdMetodyWydawaniaTowaruProperty = RegisterBusinessProperty<int>(typeof(magPozycjaDokumentuMagazynowego), new BusinessPropertyInfo<int>("IdMetodyWydawaniaTowaru"));
		public System.Nullable<long> IdPozycjiDoZwrotu
		{
			get { return GetProperty<System.Nullable<long>>(IdPozycjiDoZwrotuProperty); }
			set { SetProperty<System.Nullable<long>>(IdPozycjiDoZwrotuProperty, value); }
		}
		public static BusinessPropertyInfo<System.Nullable<long>> IdPozycjiDoZwrotuProperty = RegisterBusinessProperty<System.Nullable<long>>(typeof(magPozycjaDokumentuMagazynowego), new BusinessPropertyInfo<System.Nullable<long>>("IdPozycjiDoZwrotu"));
		public System.Nullable<long> IdPozycjiDokumentuHandlowego
		{
			get { return GetProperty<System.Nullable<long>>(IdPozycjiDokumentuHandlowegoProperty); }
			set { SetProperty<System.Nullable<long>>(IdPozycjiDokumentuHandlowegoProperty, value); }
		}
		public static BusinessPropertyInfo<System.Nullable<long>> IdPozycjiDokumentuHandlowegoProperty = RegisterBusinessProperty<System.Nullable<long>>(typeof(magPozycjaDokumentuMagazynowego), new BusinessPropertyInfo<System.Nullable<long>>("IdPozycjiDokumentuHandlowego"));
		public System.Nullable<long> IdPozycjiRemanentu
		{
			get { return GetProperty<System.Nullable<long>>(IdPozycjiRemanentuProperty); }
			set { SetProperty<System.Nullable<long>>(IdPozycjiRemanentuProperty, value); }
		}
		public static BusinessPropertyInfo<System.Nullable<long>> IdPozycjiRemanentuProperty = RegisterBusinessProperty<System.Nullable<long>>(typeof(magPozycjaDokumentuMagazynowego), new BusinessPropertyInfo<System.Nullable<long>>("IdPozycjiRemanentu"));
		public System.Nullable<long> IdPartii
		{
			get { return GetProperty<System.Nullable<long>>(IdPartiiProperty); }
			set { SetProperty<System.Nullable<long>>(IdPartiiProperty, value); }
		}
		public static BusinessPropertyInfo<System.Nullable<long>> IdPartiiProperty = RegisterBusinessProperty<System.Nullable<long>>(typeof(magPozycjaDokumentuMagazynowego), new BusinessPropertyInfo<System.Nullable<long>>("IdPartii"));
		public System.Nullable<long> IdPozycjiPrzesuniecia
		{
			get { return GetProperty<System.Nullable<long>>(IdPozycjiPrzesunieciaProperty); }
			set { SetProperty<System.Nullable<long>>(IdPozycjiPrzesunieciaProperty, value); }
		}
		public static BusinessPropertyInfo<System.Nullable<long>> IdPozycjiPrzesunieciaProperty = RegisterBusinessProperty<System.Nullable<long>>(typeof(magPozycjaDokumentuMagazynowego), new BusinessPropertyInfo<System.Nullable<long>>("IdPozycjiPrzesuniecia"));
		public string Indeks
		{
			get { return GetProperty<string>(IndeksProperty); }
			set { SetProperty<string>(IndeksProperty, value); }
		}
		public static BusinessPropertyInfo<string> IndeksProperty = RegisterBusinessProperty<string>(typeof(magPozycjaDokumentuMagazynowego), new BusinessPropertyInfo<string>("Indeks"));
		public System.Nullable<decimal> WartoscNetto
		{
			get { return GetProperty<System.Nullable<decimal>>(WartoscNettoProperty); }
			set { SetProperty<System.Nullable<decimal>>(WartoscNettoProperty, value); }
		}
		public static BusinessPropertyInfo<System.Nullable<decimal>> WartoscNettoProperty = RegisterBusinessProperty<System.Nullable<decimal>>(typeof(magPozycjaDokumentuMagazynowego), new BusinessPropertyInfo<System.Nullable<decimal>>("WartoscNetto"));
		public System.Nullable<decimal> WartoscBrutto
		{
			get { return GetProperty<System.Nullable<decimal>>(WartoscBruttoProperty); }
			set { SetProperty<System.Nullable<decimal>>(WartoscBruttoProperty, value); }
		}
		public static BusinessPropertyInfo<System.Nullable<decimal>> WartoscBruttoProperty = RegisterBusinessProperty<System.Nullable<decimal>>(typeof(magPozycjaDokumentuMagazynowego), new BusinessPropertyInfo<System.Nullable<decimal>>("WartoscBrutto"));
		public System.Nullable<decimal> WartoscNettoBazowa
		{
			get { return GetProperty<System.Nullable<decimal>>(WartoscNettoBazowaProperty); }
			set { SetProperty<System.Nullable<decimal>>(WartoscNettoBazowaProperty, value); }
		}
		public static BusinessPropertyInfo<System.Nullable<decimal>> WartoscNettoBazowaProperty = RegisterBusinessProperty<System.Nullable<decimal>>(typeof(magPozycjaDokumentuMagazynowego), new BusinessPropertyInfo<System.Nullable<decimal>>("WartoscNettoBazowa"));
		public System.Nullable<decimal> WartoscBruttoBazowa
		{
			get { return GetProperty<System.Nullable<decimal>>(WartoscBruttoBazowaProperty); }
			set { SetProperty<System.Nullable<decimal>>(WartoscBruttoBazowaProperty, value); }
		}
		public static BusinessPropertyInfo<System.Nullable<decimal>> WartoscBruttoBazowaProperty = RegisterBusinessProperty<System.Nullable<decimal>>(typeof(magPozycjaDokumentuMagazynowego), new BusinessPropertyInfo<System.Nullable<decimal>>("WartoscBruttoBazowa"));
		public System.Nullable<decimal> WagaBrutto
		{
			get { return GetProperty<System.Nullable<decimal>>(WagaBruttoProperty); }
			set { SetProperty<System.Nullable<decimal>>(WagaBruttoProperty, value); }
		}
		public static BusinessPropertyInfo<System.Nullable<decimal>> WagaBruttoProperty = RegisterBusinessProperty<System.Nullable<decimal>>(typeof(magPozycjaDokumentuMagazynowego), new BusinessPropertyInfo<System.Nullable<decimal>>("WagaBrutto"));
		public System.Nullable<long> IdPozycjiRozliczeniaOpakowan
		{
			get { return GetProperty<System.Nullable<long>>(IdPozycjiRozliczeniaOpakowanProperty); }
			set { SetProperty<System.Nullable<long>>(IdPozycjiRozliczeniaOpakowanProperty, value); }
		}
		public static BusinessPropertyInfo<System.Nullable<long>> IdPozycjiRozliczeniaOpakowanProperty = RegisterBusinessProperty<System.Nullable<long>>(typeof(magPozycjaDokumentuMagazynowego), new BusinessPropertyInfo<System.Nullable<long>>("IdPozycjiRozliczeniaOpakowan"));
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
					Exists = ctx.magPozycjaDokumentuMagazynowegos.Any(c => c.IdPozycji == Id);
			}
		}

		/// <summary>
		/// Czy obiekt magPozycjaDokumentuMagazynowego o podanym identyfikatorze jest w bazie.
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

		private void DataPortal_Fetch(SingleCriteria<magPozycjaDokumentuMagazynowego, long> criteria)
		{
			if (_Ctx == null)
			{
				using (DAL.DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
					DataPortal_Fetch(ctx.magPozycjaDokumentuMagazynowegos.Where(p => p.IdPozycji == criteria.Value).Single());
			}
			else
				DataPortal_Fetch(_Ctx.magPozycjaDokumentuMagazynowegos.Where(p => p.IdPozycji == criteria.Value).Single());
		}

		private void DataPortal_Fetch(DAL.magPozycjaDokumentuMagazynowego data)
		{
			LoadProperty<long>(IdPozycjiProperty, data.IdPozycji);
			LoadProperty<long>(IdDokumentuMagazynowegoProperty, data.IdDokumentuMagazynowego);
			LoadProperty<long>(IdTowaruProperty, data.IdTowaru);
			LoadProperty<string>(NazwaProperty, data.Nazwa);
			LoadProperty<System.Nullable<byte>>(RodzajTowaruProperty, data.RodzajTowaru);
			LoadProperty<string>(OpisProperty, data.Opis);
			LoadProperty<System.Nullable<decimal>>(CenaNettoUzgodnionaProperty, data.CenaNettoUzgodniona);
			LoadProperty<System.Nullable<decimal>>(CenaBruttoUzgodnionaProperty, data.CenaBruttoUzgodniona);
			LoadProperty<System.Nullable<decimal>>(RabatUzgodnionyProperty, data.RabatUzgodniony);
			LoadProperty<System.Nullable<decimal>>(RabatUzgodnionyDokumentuProperty, data.RabatUzgodnionyDokumentu);
			LoadProperty<System.Nullable<decimal>>(CenaNettoUzgodnionaPoRabacieProperty, data.CenaNettoUzgodnionaPoRabacie);
			LoadProperty<System.Nullable<decimal>>(CenaBruttoUzgodnionaPoRabacieProperty, data.CenaBruttoUzgodnionaPoRabacie);
			LoadProperty<System.Nullable<int>>(IdStawkiVatProperty, data.IdStawkiVat);
			LoadProperty<System.Nullable<decimal>>(WartoscStawkiVatProperty, data.WartoscStawkiVat);
			LoadProperty<System.Nullable<int>>(IdJednostkiMiaryProperty, data.IdJednostkiMiary);
			LoadProperty<System.Nullable<decimal>>(IloscProperty, data.Ilosc);
			LoadProperty<System.Nullable<decimal>>(PrzelicznikProperty, data.Przelicznik);
			LoadProperty<System.Nullable<decimal>>(IloscWJednostcePodstawowejProperty, data.IloscWJednostcePodstawowej);
			LoadProperty<System.Nullable<System.DateTime>>(DataProperty, data.Data);
			LoadProperty<System.Nullable<int>>(LPProperty, data.LP);
			LoadProperty<int>(IdMetodyWydawaniaTowaruProperty, data.IdMetodyWydawaniaTowaru);
			LoadProperty<System.Nullable<long>>(IdPozycjiDoZwrotuProperty, data.IdPozycjiDoZwrotu);
			LoadProperty<System.Nullable<long>>(IdPozycjiDokumentuHandlowegoProperty, data.IdPozycjiDokumentuHandlowego);
			LoadProperty<System.Nullable<long>>(IdPozycjiRemanentuProperty, data.IdPozycjiRemanentu);
			LoadProperty<System.Nullable<long>>(IdPartiiProperty, data.IdPartii);
			LoadProperty<System.Nullable<long>>(IdPozycjiPrzesunieciaProperty, data.IdPozycjiPrzesuniecia);
			LoadProperty<string>(IndeksProperty, data.Indeks);
			LoadProperty<System.Nullable<decimal>>(WartoscNettoProperty, data.WartoscNetto);
			LoadProperty<System.Nullable<decimal>>(WartoscBruttoProperty, data.WartoscBrutto);
			LoadProperty<System.Nullable<decimal>>(WartoscNettoBazowaProperty, data.WartoscNettoBazowa);
			LoadProperty<System.Nullable<decimal>>(WartoscBruttoBazowaProperty, data.WartoscBruttoBazowa);
			LoadProperty<System.Nullable<decimal>>(WagaBruttoProperty, data.WagaBrutto);
			LoadProperty<System.Nullable<long>>(IdPozycjiRozliczeniaOpakowanProperty, data.IdPozycjiRozliczeniaOpakowan);
			OnFetched(data);
		}

		partial void OnFetched(DAL.magPozycjaDokumentuMagazynowego data);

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
			ctx.addmagPozycjaDokumentuMagazynowego(ref idpozycji, ReadProperty<long>(IdDokumentuMagazynowegoProperty), ReadProperty<long>(IdTowaruProperty), ReadProperty<string>(NazwaProperty), ReadProperty<System.Nullable<byte>>(RodzajTowaruProperty), ReadProperty<string>(OpisProperty), ReadProperty<System.Nullable<decimal>>(CenaNettoUzgodnionaProperty), ReadProperty<System.Nullable<decimal>>(CenaBruttoUzgodnionaProperty), ReadProperty<System.Nullable<decimal>>(RabatUzgodnionyProperty), ReadProperty<System.Nullable<decimal>>(RabatUzgodnionyDokumentuProperty), ReadProperty<System.Nullable<decimal>>(CenaNettoUzgodnionaPoRabacieProperty), ReadProperty<System.Nullable<decimal>>(CenaBruttoUzgodnionaPoRabacieProperty), ReadProperty<System.Nullable<int>>(IdStawkiVatProperty), ReadProperty<System.Nullable<decimal>>(WartoscStawkiVatProperty), ReadProperty<System.Nullable<int>>(IdJednostkiMiaryProperty), ReadProperty<System.Nullable<decimal>>(IloscProperty), ReadProperty<System.Nullable<decimal>>(PrzelicznikProperty), ReadProperty<System.Nullable<decimal>>(IloscWJednostcePodstawowejProperty), ReadProperty<System.Nullable<System.DateTime>>(DataProperty), ReadProperty<System.Nullable<int>>(LPProperty), ReadProperty<int>(IdMetodyWydawaniaTowaruProperty), ReadProperty<System.Nullable<long>>(IdPozycjiDoZwrotuProperty), ReadProperty<System.Nullable<long>>(IdPozycjiDokumentuHandlowegoProperty), ReadProperty<System.Nullable<long>>(IdPozycjiRemanentuProperty), ReadProperty<System.Nullable<long>>(IdPartiiProperty), ReadProperty<System.Nullable<long>>(IdPozycjiPrzesunieciaProperty), ReadProperty<string>(IndeksProperty), ReadProperty<System.Nullable<decimal>>(WartoscNettoProperty), ReadProperty<System.Nullable<decimal>>(WartoscBruttoProperty), ReadProperty<System.Nullable<decimal>>(WartoscNettoBazowaProperty), ReadProperty<System.Nullable<decimal>>(WartoscBruttoBazowaProperty), ReadProperty<System.Nullable<decimal>>(WagaBruttoProperty), ReadProperty<System.Nullable<long>>(IdPozycjiRozliczeniaOpakowanProperty), Ops.CurrentSession.UserIdInt);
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
				ctx.updatemagPozycjaDokumentuMagazynowego(ReadProperty<long>(IdPozycjiProperty), ReadProperty<long>(IdDokumentuMagazynowegoProperty), ReadProperty<long>(IdTowaruProperty), ReadProperty<string>(NazwaProperty), ReadProperty<System.Nullable<byte>>(RodzajTowaruProperty), ReadProperty<string>(OpisProperty), ReadProperty<System.Nullable<decimal>>(CenaNettoUzgodnionaProperty), ReadProperty<System.Nullable<decimal>>(CenaBruttoUzgodnionaProperty), ReadProperty<System.Nullable<decimal>>(RabatUzgodnionyProperty), ReadProperty<System.Nullable<decimal>>(RabatUzgodnionyDokumentuProperty), ReadProperty<System.Nullable<decimal>>(CenaNettoUzgodnionaPoRabacieProperty), ReadProperty<System.Nullable<decimal>>(CenaBruttoUzgodnionaPoRabacieProperty), ReadProperty<System.Nullable<int>>(IdStawkiVatProperty), ReadProperty<System.Nullable<decimal>>(WartoscStawkiVatProperty), ReadProperty<System.Nullable<int>>(IdJednostkiMiaryProperty), ReadProperty<System.Nullable<decimal>>(IloscProperty), ReadProperty<System.Nullable<decimal>>(PrzelicznikProperty), ReadProperty<System.Nullable<decimal>>(IloscWJednostcePodstawowejProperty), ReadProperty<System.Nullable<System.DateTime>>(DataProperty), ReadProperty<System.Nullable<int>>(LPProperty), ReadProperty<int>(IdMetodyWydawaniaTowaruProperty), ReadProperty<System.Nullable<long>>(IdPozycjiDoZwrotuProperty), ReadProperty<System.Nullable<long>>(IdPozycjiDokumentuHandlowegoProperty), ReadProperty<System.Nullable<long>>(IdPozycjiRemanentuProperty), ReadProperty<System.Nullable<long>>(IdPartiiProperty), ReadProperty<System.Nullable<long>>(IdPozycjiPrzesunieciaProperty), ReadProperty<string>(IndeksProperty), ReadProperty<System.Nullable<decimal>>(WartoscNettoProperty), ReadProperty<System.Nullable<decimal>>(WartoscBruttoProperty), ReadProperty<System.Nullable<decimal>>(WartoscNettoBazowaProperty), ReadProperty<System.Nullable<decimal>>(WartoscBruttoBazowaProperty), ReadProperty<System.Nullable<decimal>>(WagaBruttoProperty), ReadProperty<System.Nullable<long>>(IdPozycjiRozliczeniaOpakowanProperty), Ops.CurrentSession.UserIdInt);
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
			ctx.deletemagPozycjaDokumentuMagazynowego(ReadProperty<long>(IdPozycjiProperty));
		}

		private void DataPortal_Delete(magPozycjaDokumentuMagazynowego item)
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
