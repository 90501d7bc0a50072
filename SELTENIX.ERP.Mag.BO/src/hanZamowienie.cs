//--------------------------------------------------------------------------
// SELTENIX.ERP.Mag.BO.hanZamowienie
// hanZamowienie
//
// Business object over the [dbo].[hanZamowienie] row (the module's generated pattern: see Tag/EDI BO).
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
	public partial class hanZamowienie : BOBase<hanZamowienie>, SELTENIX.ERP.Mag.Interfaces.IhanZamowienieDal
	{
		#region Ctor

		/// <summary>
		/// Prywatny konstruktor - obiekty tworzone są przez metody fabrykujące.
		/// </summary>
		private hanZamowienie()
		{
		}

		#endregion

		#region Factory Methods

		/// <summary>
		/// Tworzy nowy obiekt hanZamowienie.
		/// </summary>
		public static hanZamowienie New()
		{
			hanZamowienie obj = null;
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
				obj = new hanZamowienie();
				obj.DataPortal_Create();
			}
			else
				obj = DataPortal.Create<hanZamowienie>();
			obj.MarkClean();
			return obj;
		}

		/// <summary>
		/// Tworzy nowy obiekt jako dziecko.
		/// </summary>
		public static hanZamowienie NewChild()
		{
			hanZamowienie obj = New();
			obj.MarkAsChild();
			return obj;
		}

		/// <summary>
		/// Pobiera obiekt hanZamowienie.
		/// </summary>
		public static hanZamowienie Get(long id)
		{
			hanZamowienie obj = null;
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
				obj = new hanZamowienie();
				obj.DataPortal_Fetch(new SingleCriteria<hanZamowienie, long>(id));
			}
			else
				obj = DataPortal.Fetch<hanZamowienie>(new SingleCriteria<hanZamowienie, long>(id));
			obj.MarkOld();
			return obj;
		}

		/// <summary>
		/// Pobiera obiekt hanZamowienie kontekstem danych wywołującego (na serwerze).
		/// </summary>
		public static hanZamowienie Get(long id, DAL.DaLinqDataContext ctx)
		{
			hanZamowienie obj = null;
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
				obj = new hanZamowienie();
				obj.Ctx = ctx;
				obj.DataPortal_Fetch(new SingleCriteria<hanZamowienie, long>(id));
			}
			else
				obj = DataPortal.Fetch<hanZamowienie>(new SingleCriteria<hanZamowienie, long>(id));
			obj.MarkOld();
			return obj;
		}

		/// <summary>
		/// Pobiera obiekt hanZamowienie jako dziecko.
		/// </summary>
		public static hanZamowienie GetChild(long id)
		{
			hanZamowienie obj = Get(id);
			obj.MarkAsChild();
			return obj;
		}

		/// <summary>
		/// Obiekt hanZamowienie z wiersza odczytanego wcześniej z bazy.
		/// </summary>
		public static hanZamowienie Get(DAL.hanZamowienie data)
		{
			hanZamowienie obj = new hanZamowienie();
			obj.DataPortal_Fetch(data);
			obj.MarkOld();
			return obj;
		}

		internal static hanZamowienie GetChild(DAL.hanZamowienie data)
		{
			hanZamowienie obj = new hanZamowienie();
			obj.DataPortal_Fetch(data);
			obj.MarkAsChild();
			obj.MarkOld();
			return obj;
		}

		/// <summary>
		/// Zapisuje aktualny obiekt hanZamowienie; a child is saved by the data portal itself.
		/// </summary>
		public override hanZamowienie Save()
		{
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
				if (IsNew) DataPortal_Insert(); else DataPortal_Update();
				MarkOld();
				return this;
			}
			if (!IsChild)
				return base.Save();
			return DataPortal.Update<hanZamowienie>(this);
		}

		/// <summary>
		/// Usuwa aktualny obiekt hanZamowienie z bazy.
		/// </summary>
		public override void Delete()
		{
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
				DataPortal_DeleteSelf();
			else
				DataPortal.Delete<hanZamowienie>(this);
		}

		/// <summary>
		/// Usuwa obiekt hanZamowienie.
		/// </summary>
		public static void Delete(hanZamowienie item)
		{
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
				item.DataPortal_DeleteSelf();
			else
				DataPortal.Delete<hanZamowienie>(item);
		}

		#endregion

		#region Properties
		public long IdZamowienia
		{
			get { return GetProperty<long>(IdZamowieniaProperty); }
		}
		public static BusinessPropertyInfo<long> IdZamowieniaProperty = RegisterBusinessProperty<long>(typeof(hanZamowienie), new BusinessPropertyInfo<long>("IdZamowienia"));
		public System.Nullable<int> IdTypuDokumentu
		{
			get { return GetProperty<System.Nullable<int>>(IdTypuDokumentuProperty); }
			set { SetProperty<System.Nullable<int>>(IdTypuDokumentuProperty, value); }
		}
		public static BusinessPropertyInfo<System.Nullable<int>> IdTypuDokumentuProperty = RegisterBusinessProperty<System.Nullable<int>>(typeof(hanZamowienie), new BusinessPropertyInfo<System.Nullable<int>>("IdTypuDokumentu"));
		public string Numer
		{
			get { return GetProperty<string>(NumerProperty); }
			set { SetProperty<string>(NumerProperty, value); }
		}
		public static BusinessPropertyInfo<string> NumerProperty = RegisterBusinessProperty<string>(typeof(hanZamowienie), new BusinessPropertyInfo<string>("Numer"));
		public System.Nullable<System.DateTime> DataWystawienia
		{
			get { return GetProperty<System.Nullable<System.DateTime>>(DataWystawieniaProperty); }
			set { SetProperty<System.Nullable<System.DateTime>>(DataWystawieniaProperty, value); }
		}
		public static BusinessPropertyInfo<System.Nullable<System.DateTime>> DataWystawieniaProperty = RegisterBusinessProperty<System.Nullable<System.DateTime>>(typeof(hanZamowienie), new BusinessPropertyInfo<System.Nullable<System.DateTime>>("DataWystawienia"));
		public System.Nullable<long> IdKontrahenta
		{
			get { return GetProperty<System.Nullable<long>>(IdKontrahentaProperty); }
			set { SetProperty<System.Nullable<long>>(IdKontrahentaProperty, value); }
		}
		public static BusinessPropertyInfo<System.Nullable<long>> IdKontrahentaProperty = RegisterBusinessProperty<System.Nullable<long>>(typeof(hanZamowienie), new BusinessPropertyInfo<System.Nullable<long>>("IdKontrahenta"));
		public string NumerZamowieniaKlienta
		{
			get { return GetProperty<string>(NumerZamowieniaKlientaProperty); }
			set { SetProperty<string>(NumerZamowieniaKlientaProperty, value); }
		}
		public static BusinessPropertyInfo<string> NumerZamowieniaKlientaProperty = RegisterBusinessProperty<string>(typeof(hanZamowienie), new BusinessPropertyInfo<string>("NumerZamowieniaKlienta"));
		public System.Nullable<System.DateTime> TerminRealizacji
		{
			get { return GetProperty<System.Nullable<System.DateTime>>(TerminRealizacjiProperty); }
			set { SetProperty<System.Nullable<System.DateTime>>(TerminRealizacjiProperty, value); }
		}
		public static BusinessPropertyInfo<System.Nullable<System.DateTime>> TerminRealizacjiProperty = RegisterBusinessProperty<System.Nullable<System.DateTime>>(typeof(hanZamowienie), new BusinessPropertyInfo<System.Nullable<System.DateTime>>("TerminRealizacji"));
		public System.Nullable<int> IdPriorytetu
		{
			get { return GetProperty<System.Nullable<int>>(IdPriorytetuProperty); }
			set { SetProperty<System.Nullable<int>>(IdPriorytetuProperty, value); }
		}
		public static BusinessPropertyInfo<System.Nullable<int>> IdPriorytetuProperty = RegisterBusinessProperty<System.Nullable<int>>(typeof(hanZamowienie), new BusinessPropertyInfo<System.Nullable<int>>("IdPriorytetu"));
		public string NazwaKontrahenta
		{
			get { return GetProperty<string>(NazwaKontrahentaProperty); }
			set { SetProperty<string>(NazwaKontrahentaProperty, value); }
		}
		public static BusinessPropertyInfo<string> NazwaKontrahentaProperty = RegisterBusinessProperty<string>(typeof(hanZamowienie), new BusinessPropertyInfo<string>("NazwaKontrahenta"));
		public string NipKontrahenta
		{
			get { return GetProperty<string>(NipKontrahentaProperty); }
			set { SetProperty<string>(NipKontrahentaProperty, value); }
		}
		public static BusinessPropertyInfo<string> NipKontrahentaProperty = RegisterBusinessProperty<string>(typeof(hanZamowienie), new BusinessPropertyInfo<string>("NipKontrahenta"));
		public string UlicaLokalKontrahenta
		{
			get { return GetProperty<string>(UlicaLokalKontrahentaProperty); }
			set { SetProperty<string>(UlicaLokalKontrahentaProperty, value); }
		}
		public static BusinessPropertyInfo<string> UlicaLokalKontrahentaProperty = RegisterBusinessProperty<string>(typeof(hanZamowienie), new BusinessPropertyInfo<string>("UlicaLokalKontrahenta"));
		public string MiejscowoscKontrahenta
		{
			get { return GetProperty<string>(MiejscowoscKontrahentaProperty); }
			set { SetProperty<string>(MiejscowoscKontrahentaProperty, value); }
		}
		public static BusinessPropertyInfo<string> MiejscowoscKontrahentaProperty = RegisterBusinessProperty<string>(typeof(hanZamowienie), new BusinessPropertyInfo<string>("MiejscowoscKontrahenta"));
		public string KodPocztowyKontrahenta
		{
			get { return GetProperty<string>(KodPocztowyKontrahentaProperty); }
			set { SetProperty<string>(KodPocztowyKontrahentaProperty, value); }
		}
		public static BusinessPropertyInfo<string> KodPocztowyKontrahentaProperty = RegisterBusinessProperty<string>(typeof(hanZamowienie), new BusinessPropertyInfo<string>("KodPocztowyKontrahenta"));
		public string OsobaZamawiajaca
		{
			get { return GetProperty<string>(OsobaZamawiajacaProperty); }
			set { SetProperty<string>(OsobaZamawiajacaProperty, value); }
		}
		public static BusinessPropertyInfo<string> OsobaZamawiajacaProperty = RegisterBusinessProperty<string>(typeof(hanZamowienie), new BusinessPropertyInfo<string>("OsobaZamawiajaca"));
		public string Uwagi
		{
			get { return GetProperty<string>(UwagiProperty); }
			set { SetProperty<string>(UwagiProperty, value); }
		}
		public static BusinessPropertyInfo<string> UwagiProperty = RegisterBusinessProperty<string>(typeof(hanZamowienie), new BusinessPropertyInfo<string>("Uwagi"));
		public byte SposobWyliczaniaDokumentu
		{
			get { return GetProperty<byte>(SposobWyliczaniaDokumentuProperty); }
			set { SetProperty<byte>(SposobWyliczaniaDokumentuProperty, value); }
		}
		public static BusinessPropertyInfo<byte> SposobWyliczaniaDokumentuProperty = RegisterBusinessProperty<byte>(typeof(hanZamowienie), new BusinessPropertyInfo<byte>("SposobWyliczaniaDokumentu"));
		public System.Nullable<decimal> WartoscNetto
		{
			get { return GetProperty<System.Nullable<decimal>>(WartoscNettoProperty); }
			set { SetProperty<System.Nullable<decimal>>(WartoscNettoProperty, value); }
		}
		public static BusinessPropertyInfo<System.Nullable<decimal>> WartoscNettoProperty = RegisterBusinessProperty<System.Nullable<decimal>>(typeof(hanZamowienie), new BusinessPropertyInfo<System.Nullable<decimal>>("WartoscNetto"));
		public System.Nullable<decimal> WartoscBrutto
		{
			get { return GetProperty<System.Nullable<decimal>>(WartoscBruttoProperty); }
			set { SetProperty<System.Nullable<decimal>>(WartoscBruttoProperty, value); }
		}
		public static BusinessPropertyInfo<System.Nullable<decimal>> WartoscBruttoProperty = RegisterBusinessProperty<System.Nullable<decimal>>(typeof(hanZamowienie), new BusinessPropertyInfo<System.Nullable<decimal>>("WartoscBrutto"));
		public System.Nullable<int> IdStatusuRealizacji
		{
			get { return GetProperty<System.Nullable<int>>(IdStatusuRealizacjiProperty); }
			set { SetProperty<System.Nullable<int>>(IdStatusuRealizacjiProperty, value); }
		}
		public static BusinessPropertyInfo<System.Nullable<int>> IdStatusuRealizacjiProperty = RegisterBusinessProperty<System.Nullable<int>>(typeof(hanZamowienie), new BusinessPropertyInfo<System.Nullable<int>>("IdStatusuRealizacji"));
		public string Wystawil
		{
			get { return GetProperty<string>(WystawilProperty); }
			set { SetProperty<string>(WystawilProperty, value); }
		}
		public static BusinessPropertyInfo<string> WystawilProperty = RegisterBusinessProperty<string>(typeof(hanZamowienie), new BusinessPropertyInfo<string>("Wystawil"));
		public string MiejsceWystawienia
		{
			get { return GetProperty<string>(MiejsceWystawieniaProperty); }
			set { SetProperty<string>(MiejsceWystawieniaProperty, value); }
		}
		public static BusinessPropertyInfo<string> MiejsceWystawieniaProperty = RegisterBusinessProperty<string>(typeof(hanZamowienie), new BusinessPropertyInfo<string>("MiejsceWystawienia"));
		public System.Nullable<decimal> Zaliczka
		{
			get { return GetProperty<System.Nullable<decimal>>(ZaliczkaProperty); }
			set { SetProperty<System.Nullable<decimal>>(ZaliczkaProperty, value); }
		}
		public static BusinessPropertyInfo<System.Nullable<decimal>> ZaliczkaProperty = RegisterBusinessProperty<System.Nullable<decimal>>(typeof(hanZamowienie), new BusinessPropertyInfo<System.Nullable<decimal>>("Zaliczka"));
		public System.Nullable<int> IdTypuFaktury
		{
			get { return GetProperty<System.Nullable<int>>(IdTypuFakturyProperty); }
			set { SetProperty<System.Nullable<int>>(IdTypuFakturyProperty, value); }
		}
		public static BusinessPropertyInfo<System.Nullable<int>> IdTypuFakturyProperty = RegisterBusinessProperty<System.Nullable<int>>(typeof(hanZamowienie), new BusinessPropertyInfo<System.Nullable<int>>("IdTypuFaktury"));
		public int TypIdentVATKontrahenta
		{
			get { return GetProperty<int>(TypIdentVATKontrahentaProperty); }
			set { SetProperty<int>(TypIdentVATKontrahentaProperty, value); }
		}
		public static BusinessPropertyInfo<int> TypIdentVATKontrahentaProperty = RegisterBusinessProperty<int>(typeof(hanZamowienie), new BusinessPropertyInfo<int>("TypIdentVATKontrahenta"));
		public System.Nullable<int> IdMetodyPlatnosci
		{
			get { return GetProperty<System.Nullable<int>>(IdMetodyPlatnosciProperty); }
			set { SetProperty<System.Nullable<int>>(IdMetodyPlatnosciProperty, value); }
		}
		public static BusinessPropertyInfo<System.Nullable<int>> IdMetodyPlatnosciProperty = RegisterBusinessProperty<System.Nullable<int>>(typeof(hanZamowienie), new BusinessPropertyInfo<System.Nullable<int>>("IdMetodyPlatnosci"));
		public System.Nullable<int> IdSposobuDostawy
		{
			get { return GetProperty<System.Nullable<int>>(IdSposobuDostawyProperty); }
			set { SetProperty<System.Nullable<int>>(IdSposobuDostawyProperty, value); }
		}
		public static BusinessPropertyInfo<System.Nullable<int>> IdSposobuDostawyProperty = RegisterBusinessProperty<System.Nullable<int>>(typeof(hanZamowienie), new BusinessPropertyInfo<System.Nullable<int>>("IdSposobuDostawy"));
		public string KontaktOsoba
		{
			get { return GetProperty<string>(KontaktOsobaProperty); }
			set { SetProperty<string>(KontaktOsobaProperty, value); }
		}
		public static BusinessPropertyInfo<string> KontaktOsobaProperty = RegisterBusinessProperty<string>(typeof(hanZamowienie), new BusinessPropertyInfo<string>("KontaktOsoba"));
		public string KontaktTelefon
		{
			get { return GetProperty<string>(KontaktTelefonProperty); }
			set { SetProperty<string>(KontaktTelefonProperty, value); }
		}
		public static BusinessPropertyInfo<string> KontaktTelefonProperty = RegisterBusinessProperty<string>(typeof(hanZamowienie), new BusinessPropertyInfo<string>("KontaktTelefon"));
		public string KontaktEmail
		{
			get { return GetProperty<string>(KontaktEmailProperty); }
			set { SetProperty<string>(KontaktEmailProperty, value); }
		}
		public static BusinessPropertyInfo<string> KontaktEmailProperty = RegisterBusinessProperty<string>(typeof(hanZamowienie), new BusinessPropertyInfo<string>("KontaktEmail"));
		public string DostawaUlicaLokal
		{
			get { return GetProperty<string>(DostawaUlicaLokalProperty); }
			set { SetProperty<string>(DostawaUlicaLokalProperty, value); }
		}
		public static BusinessPropertyInfo<string> DostawaUlicaLokalProperty = RegisterBusinessProperty<string>(typeof(hanZamowienie), new BusinessPropertyInfo<string>("DostawaUlicaLokal"));
		public string DostawaMiejscowosc
		{
			get { return GetProperty<string>(DostawaMiejscowoscProperty); }
			set { SetProperty<string>(DostawaMiejscowoscProperty, value); }
		}
		public static BusinessPropertyInfo<string> DostawaMiejscowoscProperty = RegisterBusinessProperty<string>(typeof(hanZamowienie), new BusinessPropertyInfo<string>("DostawaMiejscowosc"));
		public string DostawaKodPocztowy
		{
			get { return GetProperty<string>(DostawaKodPocztowyProperty); }
			set { SetProperty<string>(DostawaKodPocztowyProperty, value); }
		}
		public static BusinessPropertyInfo<string> DostawaKodPocztowyProperty = RegisterBusinessProperty<string>(typeof(hanZamowienie), new BusinessPropertyInfo<string>("DostawaKodPocztowy"));
		public System.Nullable<decimal> WartoscNettoBazowa
		{
			get { return GetProperty<System.Nullable<decimal>>(WartoscNettoBazowaProperty); }
			set { SetProperty<System.Nullable<decimal>>(WartoscNettoBazowaProperty, value); }
		}
		public static BusinessPropertyInfo<System.Nullable<decimal>> WartoscNettoBazowaProperty = RegisterBusinessProperty<System.Nullable<decimal>>(typeof(hanZamowienie), new BusinessPropertyInfo<System.Nullable<decimal>>("WartoscNettoBazowa"));
		public System.Nullable<decimal> WartoscBruttoBazowa
		{
			get { return GetProperty<System.Nullable<decimal>>(WartoscBruttoBazowaProperty); }
			set { SetProperty<System.Nullable<decimal>>(WartoscBruttoBazowaProperty, value); }
		}
		public static BusinessPropertyInfo<System.Nullable<decimal>> WartoscBruttoBazowaProperty = RegisterBusinessProperty<System.Nullable<decimal>>(typeof(hanZamowienie), new BusinessPropertyInfo<System.Nullable<decimal>>("WartoscBruttoBazowa"));
		public System.Nullable<int> IdWaluty
		{
			get { return GetProperty<System.Nullable<int>>(IdWalutyProperty); }
			set { SetProperty<System.Nullable<int>>(IdWalutyProperty, value); }
		}
		public static BusinessPropertyInfo<System.Nullable<int>> IdWalutyProperty = RegisterBusinessProperty<System.Nullable<int>>(typeof(hanZamowienie), new BusinessPropertyInfo<System.Nullable<int>>("IdWaluty"));
		public System.Nullable<decimal> KursWaluty
		{
			get { return GetProperty<System.Nullable<decimal>>(KursWalutyProperty); }
			set { SetProperty<System.Nullable<decimal>>(KursWalutyProperty, value); }
		}
		public static BusinessPropertyInfo<System.Nullable<decimal>> KursWalutyProperty = RegisterBusinessProperty<System.Nullable<decimal>>(typeof(hanZamowienie), new BusinessPropertyInfo<System.Nullable<decimal>>("KursWaluty"));
		public System.Nullable<decimal> WagaBrutto
		{
			get { return GetProperty<System.Nullable<decimal>>(WagaBruttoProperty); }
			set { SetProperty<System.Nullable<decimal>>(WagaBruttoProperty, value); }
		}
		public static BusinessPropertyInfo<System.Nullable<decimal>> WagaBruttoProperty = RegisterBusinessProperty<System.Nullable<decimal>>(typeof(hanZamowienie), new BusinessPropertyInfo<System.Nullable<decimal>>("WagaBrutto"));
		public System.Nullable<long> IdOpiekuna
		{
			get { return GetProperty<System.Nullable<long>>(IdOpiekunaProperty); }
			set { SetProperty<System.Nullable<long>>(IdOpiekunaProperty, value); }
		}
		public static BusinessPropertyInfo<System.Nullable<long>> IdOpiekunaProperty = RegisterBusinessProperty<System.Nullable<long>>(typeof(hanZamowienie), new BusinessPropertyInfo<System.Nullable<long>>("IdOpiekuna"));
		public System.Nullable<long> IdLokalizacji
		{
			get { return GetProperty<System.Nullable<long>>(IdLokalizacjiProperty); }
			set { SetProperty<System.Nullable<long>>(IdLokalizacjiProperty, value); }
		}
		public static BusinessPropertyInfo<System.Nullable<long>> IdLokalizacjiProperty = RegisterBusinessProperty<System.Nullable<long>>(typeof(hanZamowienie), new BusinessPropertyInfo<System.Nullable<long>>("IdLokalizacji"));
		public System.Nullable<System.DateTime> DataZamowieniaKlienta
		{
			get { return GetProperty<System.Nullable<System.DateTime>>(DataZamowieniaKlientaProperty); }
			set { SetProperty<System.Nullable<System.DateTime>>(DataZamowieniaKlientaProperty, value); }
		}
		public static BusinessPropertyInfo<System.Nullable<System.DateTime>> DataZamowieniaKlientaProperty = RegisterBusinessProperty<System.Nullable<System.DateTime>>(typeof(hanZamowienie), new BusinessPropertyInfo<System.Nullable<System.DateTime>>("DataZamowieniaKlienta"));
		public System.Nullable<int> IdDefinicjiSklepu
		{
			get { return GetProperty<System.Nullable<int>>(IdDefinicjiSklepuProperty); }
			set { SetProperty<System.Nullable<int>>(IdDefinicjiSklepuProperty, value); }
		}
		public static BusinessPropertyInfo<System.Nullable<int>> IdDefinicjiSklepuProperty = RegisterBusinessProperty<System.Nullable<int>>(typeof(hanZamowienie), new BusinessPropertyInfo<System.Nullable<int>>("IdDefinicjiSklepu"));
		public string DostawaAdresatFirma
		{
			get { return GetProperty<string>(DostawaAdresatFirmaProperty); }
			set { SetProperty<string>(DostawaAdresatFirmaProperty, value); }
		}
		public static BusinessPropertyInfo<string> DostawaAdresatFirmaProperty = RegisterBusinessProperty<string>(typeof(hanZamowienie), new BusinessPropertyInfo<string>("DostawaAdresatFirma"));
		public string DostawaAdresatOsoba
		{
			get { return GetProperty<string>(DostawaAdresatOsobaProperty); }
			set { SetProperty<string>(DostawaAdresatOsobaProperty, value); }
		}
		public static BusinessPropertyInfo<string> DostawaAdresatOsobaProperty = RegisterBusinessProperty<string>(typeof(hanZamowienie), new BusinessPropertyInfo<string>("DostawaAdresatOsoba"));
		public System.Nullable<long> IdRachunkuBankowego
		{
			get { return GetProperty<System.Nullable<long>>(IdRachunkuBankowegoProperty); }
			set { SetProperty<System.Nullable<long>>(IdRachunkuBankowegoProperty, value); }
		}
		public static BusinessPropertyInfo<System.Nullable<long>> IdRachunkuBankowegoProperty = RegisterBusinessProperty<System.Nullable<long>>(typeof(hanZamowienie), new BusinessPropertyInfo<System.Nullable<long>>("IdRachunkuBankowego"));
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
			return this.IdZamowienia.ToString();
		}

		protected override object GetIdValue()
		{
			return IdZamowienia;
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
					Exists = ctx.hanZamowienies.Any(c => c.IdZamowienia == Id);
			}
		}

		/// <summary>
		/// Czy obiekt hanZamowienie o podanym identyfikatorze jest w bazie.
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
			ValidationRules.AddRule(SELTENIX.ERP.CslaExtensions.Validation.GinaRules.StringMaxLength, new SELTENIX.ERP.CslaExtensions.Validation.GinaRules.MaxLengthRuleArgs(NumerZamowieniaKlientaProperty, 50));
			ValidationRules.AddRule(SELTENIX.ERP.CslaExtensions.Validation.GinaRules.StringMaxLength, new SELTENIX.ERP.CslaExtensions.Validation.GinaRules.MaxLengthRuleArgs(NipKontrahentaProperty, 20));
			ValidationRules.AddRule(SELTENIX.ERP.CslaExtensions.Validation.GinaRules.StringMaxLength, new SELTENIX.ERP.CslaExtensions.Validation.GinaRules.MaxLengthRuleArgs(KodPocztowyKontrahentaProperty, 50));
			ValidationRules.AddRule(SELTENIX.ERP.CslaExtensions.Validation.GinaRules.StringMaxLength, new SELTENIX.ERP.CslaExtensions.Validation.GinaRules.MaxLengthRuleArgs(OsobaZamawiajacaProperty, 50));
			ValidationRules.AddRule(SELTENIX.ERP.CslaExtensions.Validation.GinaRules.StringMaxLength, new SELTENIX.ERP.CslaExtensions.Validation.GinaRules.MaxLengthRuleArgs(WystawilProperty, 50));
			ValidationRules.AddRule(SELTENIX.ERP.CslaExtensions.Validation.GinaRules.StringMaxLength, new SELTENIX.ERP.CslaExtensions.Validation.GinaRules.MaxLengthRuleArgs(MiejsceWystawieniaProperty, 100));
			ValidationRules.AddRule(SELTENIX.ERP.CslaExtensions.Validation.GinaRules.StringMaxLength, new SELTENIX.ERP.CslaExtensions.Validation.GinaRules.MaxLengthRuleArgs(KontaktTelefonProperty, 50));
			ValidationRules.AddRule(SELTENIX.ERP.CslaExtensions.Validation.GinaRules.StringMaxLength, new SELTENIX.ERP.CslaExtensions.Validation.GinaRules.MaxLengthRuleArgs(KontaktEmailProperty, 50));
			ValidationRules.AddRule(SELTENIX.ERP.CslaExtensions.Validation.GinaRules.StringMaxLength, new SELTENIX.ERP.CslaExtensions.Validation.GinaRules.MaxLengthRuleArgs(DostawaKodPocztowyProperty, 10));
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

		private void DataPortal_Fetch(SingleCriteria<hanZamowienie, long> criteria)
		{
			if (_Ctx == null)
			{
				using (DAL.DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
					DataPortal_Fetch(ctx.hanZamowienies.Where(p => p.IdZamowienia == criteria.Value).Single());
			}
			else
				DataPortal_Fetch(_Ctx.hanZamowienies.Where(p => p.IdZamowienia == criteria.Value).Single());
		}

		private void DataPortal_Fetch(DAL.hanZamowienie data)
		{
			LoadProperty<long>(IdZamowieniaProperty, data.IdZamowienia);
			LoadProperty<System.Nullable<int>>(IdTypuDokumentuProperty, data.IdTypuDokumentu);
			LoadProperty<string>(NumerProperty, data.Numer);
			LoadProperty<System.Nullable<System.DateTime>>(DataWystawieniaProperty, data.DataWystawienia);
			LoadProperty<System.Nullable<long>>(IdKontrahentaProperty, data.IdKontrahenta);
			LoadProperty<string>(NumerZamowieniaKlientaProperty, data.NumerZamowieniaKlienta);
			LoadProperty<System.Nullable<System.DateTime>>(TerminRealizacjiProperty, data.TerminRealizacji);
			LoadProperty<System.Nullable<int>>(IdPriorytetuProperty, data.IdPriorytetu);
			LoadProperty<string>(NazwaKontrahentaProperty, data.NazwaKontrahenta);
			LoadProperty<string>(NipKontrahentaProperty, data.NipKontrahenta);
			LoadProperty<string>(UlicaLokalKontrahentaProperty, data.UlicaLokalKontrahenta);
			LoadProperty<string>(MiejscowoscKontrahentaProperty, data.MiejscowoscKontrahenta);
			LoadProperty<string>(KodPocztowyKontrahentaProperty, data.KodPocztowyKontrahenta);
			LoadProperty<string>(OsobaZamawiajacaProperty, data.OsobaZamawiajaca);
			LoadProperty<string>(UwagiProperty, data.Uwagi);
			LoadProperty<byte>(SposobWyliczaniaDokumentuProperty, data.SposobWyliczaniaDokumentu);
			LoadProperty<System.Nullable<decimal>>(WartoscNettoProperty, data.WartoscNetto);
			LoadProperty<System.Nullable<decimal>>(WartoscBruttoProperty, data.WartoscBrutto);
			LoadProperty<System.Nullable<int>>(IdStatusuRealizacjiProperty, data.IdStatusuRealizacji);
			LoadProperty<string>(WystawilProperty, data.Wystawil);
			LoadProperty<string>(MiejsceWystawieniaProperty, data.MiejsceWystawienia);
			LoadProperty<System.Nullable<decimal>>(ZaliczkaProperty, data.Zaliczka);
			LoadProperty<System.Nullable<int>>(IdTypuFakturyProperty, data.IdTypuFaktury);
			LoadProperty<int>(TypIdentVATKontrahentaProperty, data.TypIdentVATKontrahenta);
			LoadProperty<System.Nullable<int>>(IdMetodyPlatnosciProperty, data.IdMetodyPlatnosci);
			LoadProperty<System.Nullable<int>>(IdSposobuDostawyProperty, data.IdSposobuDostawy);
			LoadProperty<string>(KontaktOsobaProperty, data.KontaktOsoba);
			LoadProperty<string>(KontaktTelefonProperty, data.KontaktTelefon);
			LoadProperty<string>(KontaktEmailProperty, data.KontaktEmail);
			LoadProperty<string>(DostawaUlicaLokalProperty, data.DostawaUlicaLokal);
			LoadProperty<string>(DostawaMiejscowoscProperty, data.DostawaMiejscowosc);
			LoadProperty<string>(DostawaKodPocztowyProperty, data.DostawaKodPocztowy);
			LoadProperty<System.Nullable<decimal>>(WartoscNettoBazowaProperty, data.WartoscNettoBazowa);
			LoadProperty<System.Nullable<decimal>>(WartoscBruttoBazowaProperty, data.WartoscBruttoBazowa);
			LoadProperty<System.Nullable<int>>(IdWalutyProperty, data.IdWaluty);
			LoadProperty<System.Nullable<decimal>>(KursWalutyProperty, data.KursWaluty);
			LoadProperty<System.Nullable<decimal>>(WagaBruttoProperty, data.WagaBrutto);
			LoadProperty<System.Nullable<long>>(IdOpiekunaProperty, data.IdOpiekuna);
			LoadProperty<System.Nullable<long>>(IdLokalizacjiProperty, data.IdLokalizacji);
			LoadProperty<System.Nullable<System.DateTime>>(DataZamowieniaKlientaProperty, data.DataZamowieniaKlienta);
			LoadProperty<System.Nullable<int>>(IdDefinicjiSklepuProperty, data.IdDefinicjiSklepu);
			LoadProperty<string>(DostawaAdresatFirmaProperty, data.DostawaAdresatFirma);
			LoadProperty<string>(DostawaAdresatOsobaProperty, data.DostawaAdresatOsoba);
			LoadProperty<System.Nullable<long>>(IdRachunkuBankowegoProperty, data.IdRachunkuBankowego);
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
			System.Nullable<long> idzamowienia = null;
			ctx.addhanZamowienie(ref idzamowienia, ReadProperty<System.Nullable<int>>(IdTypuDokumentuProperty), ReadProperty<string>(NumerProperty), ReadProperty<System.Nullable<System.DateTime>>(DataWystawieniaProperty), ReadProperty<System.Nullable<long>>(IdKontrahentaProperty), ReadProperty<string>(NumerZamowieniaKlientaProperty), ReadProperty<System.Nullable<System.DateTime>>(TerminRealizacjiProperty), ReadProperty<System.Nullable<int>>(IdPriorytetuProperty), ReadProperty<string>(NazwaKontrahentaProperty), ReadProperty<string>(NipKontrahentaProperty), ReadProperty<string>(UlicaLokalKontrahentaProperty), ReadProperty<string>(MiejscowoscKontrahentaProperty), ReadProperty<string>(KodPocztowyKontrahentaProperty), ReadProperty<string>(OsobaZamawiajacaProperty), ReadProperty<string>(UwagiProperty), ReadProperty<byte>(SposobWyliczaniaDokumentuProperty), ReadProperty<System.Nullable<decimal>>(WartoscNettoProperty), ReadProperty<System.Nullable<decimal>>(WartoscBruttoProperty), ReadProperty<System.Nullable<int>>(IdStatusuRealizacjiProperty), ReadProperty<string>(WystawilProperty), ReadProperty<string>(MiejsceWystawieniaProperty), ReadProperty<System.Nullable<decimal>>(ZaliczkaProperty), ReadProperty<System.Nullable<int>>(IdTypuFakturyProperty), ReadProperty<int>(TypIdentVATKontrahentaProperty), ReadProperty<System.Nullable<int>>(IdMetodyPlatnosciProperty), ReadProperty<System.Nullable<int>>(IdSposobuDostawyProperty), ReadProperty<string>(KontaktOsobaProperty), ReadProperty<string>(KontaktTelefonProperty), ReadProperty<string>(KontaktEmailProperty), ReadProperty<string>(DostawaUlicaLokalProperty), ReadProperty<string>(DostawaMiejscowoscProperty), ReadProperty<string>(DostawaKodPocztowyProperty), ReadProperty<System.Nullable<decimal>>(WartoscNettoBazowaProperty), ReadProperty<System.Nullable<decimal>>(WartoscBruttoBazowaProperty), ReadProperty<System.Nullable<int>>(IdWalutyProperty), ReadProperty<System.Nullable<decimal>>(KursWalutyProperty), ReadProperty<System.Nullable<decimal>>(WagaBruttoProperty), ReadProperty<System.Nullable<long>>(IdOpiekunaProperty), ReadProperty<System.Nullable<long>>(IdLokalizacjiProperty), ReadProperty<System.Nullable<System.DateTime>>(DataZamowieniaKlientaProperty), ReadProperty<System.Nullable<int>>(IdDefinicjiSklepuProperty), ReadProperty<string>(DostawaAdresatFirmaProperty), ReadProperty<string>(DostawaAdresatOsobaProperty), ReadProperty<System.Nullable<long>>(IdRachunkuBankowegoProperty), Ops.CurrentSession.UserIdInt);
			LoadProperty<long>(IdZamowieniaProperty, idzamowienia.Value);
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
				ctx.updatehanZamowienie(ReadProperty<long>(IdZamowieniaProperty), ReadProperty<System.Nullable<int>>(IdTypuDokumentuProperty), ReadProperty<string>(NumerProperty), ReadProperty<System.Nullable<System.DateTime>>(DataWystawieniaProperty), ReadProperty<System.Nullable<long>>(IdKontrahentaProperty), ReadProperty<string>(NumerZamowieniaKlientaProperty), ReadProperty<System.Nullable<System.DateTime>>(TerminRealizacjiProperty), ReadProperty<System.Nullable<int>>(IdPriorytetuProperty), ReadProperty<string>(NazwaKontrahentaProperty), ReadProperty<string>(NipKontrahentaProperty), ReadProperty<string>(UlicaLokalKontrahentaProperty), ReadProperty<string>(MiejscowoscKontrahentaProperty), ReadProperty<string>(KodPocztowyKontrahentaProperty), ReadProperty<string>(OsobaZamawiajacaProperty), ReadProperty<string>(UwagiProperty), ReadProperty<byte>(SposobWyliczaniaDokumentuProperty), ReadProperty<System.Nullable<decimal>>(WartoscNettoProperty), ReadProperty<System.Nullable<decimal>>(WartoscBruttoProperty), ReadProperty<System.Nullable<int>>(IdStatusuRealizacjiProperty), ReadProperty<string>(WystawilProperty), ReadProperty<string>(MiejsceWystawieniaProperty), ReadProperty<System.Nullable<decimal>>(ZaliczkaProperty), ReadProperty<System.Nullable<int>>(IdTypuFakturyProperty), ReadProperty<int>(TypIdentVATKontrahentaProperty), ReadProperty<System.Nullable<int>>(IdMetodyPlatnosciProperty), ReadProperty<System.Nullable<int>>(IdSposobuDostawyProperty), ReadProperty<string>(KontaktOsobaProperty), ReadProperty<string>(KontaktTelefonProperty), ReadProperty<string>(KontaktEmailProperty), ReadProperty<string>(DostawaUlicaLokalProperty), ReadProperty<string>(DostawaMiejscowoscProperty), ReadProperty<string>(DostawaKodPocztowyProperty), ReadProperty<System.Nullable<decimal>>(WartoscNettoBazowaProperty), ReadProperty<System.Nullable<decimal>>(WartoscBruttoBazowaProperty), ReadProperty<System.Nullable<int>>(IdWalutyProperty), ReadProperty<System.Nullable<decimal>>(KursWalutyProperty), ReadProperty<System.Nullable<decimal>>(WagaBruttoProperty), ReadProperty<System.Nullable<long>>(IdOpiekunaProperty), ReadProperty<System.Nullable<long>>(IdLokalizacjiProperty), ReadProperty<System.Nullable<System.DateTime>>(DataZamowieniaKlientaProperty), ReadProperty<System.Nullable<int>>(IdDefinicjiSklepuProperty), ReadProperty<string>(DostawaAdresatFirmaProperty), ReadProperty<string>(DostawaAdresatOsobaProperty), ReadProperty<System.Nullable<long>>(IdRachunkuBankowegoProperty), Ops.CurrentSession.UserIdInt);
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
			ctx.deletehanZamowienie(ReadProperty<long>(IdZamowieniaProperty));
		}

		private void DataPortal_Delete(hanZamowienie item)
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
