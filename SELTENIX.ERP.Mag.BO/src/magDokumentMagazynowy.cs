//--------------------------------------------------------------------------
// SELTENIX.ERP.Mag.BO.magDokumentMagazynowy
// magDokumentMagazynowy
//
// Business object over the [dbo].[magDokumentMagazynowy] row (the module's generated pattern: see Tag/EDI BO).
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
	public partial class magDokumentMagazynowy : BOBase<magDokumentMagazynowy>, SELTENIX.ERP.Mag.Interfaces.ImagDokumentMagazynowyDal
	{
		#region Ctor

		/// <summary>
		/// Prywatny konstruktor - obiekty tworzone są przez metody fabrykujące.
		/// </summary>
		private magDokumentMagazynowy()
		{
		}

		#endregion

		#region Factory Methods

		/// <summary>
		/// Tworzy nowy obiekt magDokumentMagazynowy.
		/// </summary>
		public static magDokumentMagazynowy New()
		{
			magDokumentMagazynowy obj = null;
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
				obj = new magDokumentMagazynowy();
				obj.DataPortal_Create();
			}
			else
				obj = DataPortal.Create<magDokumentMagazynowy>();
			obj.MarkClean();
			return obj;
		}

		/// <summary>
		/// Tworzy nowy obiekt jako dziecko.
		/// </summary>
		public static magDokumentMagazynowy NewChild()
		{
			magDokumentMagazynowy obj = New();
			obj.MarkAsChild();
			return obj;
		}

		/// <summary>
		/// Pobiera obiekt magDokumentMagazynowy.
		/// </summary>
		public static magDokumentMagazynowy Get(long id)
		{
			magDokumentMagazynowy obj = null;
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
				obj = new magDokumentMagazynowy();
				obj.DataPortal_Fetch(new SingleCriteria<magDokumentMagazynowy, long>(id));
			}
			else
				obj = DataPortal.Fetch<magDokumentMagazynowy>(new SingleCriteria<magDokumentMagazynowy, long>(id));
			obj.MarkOld();
			return obj;
		}

		/// <summary>
		/// Pobiera obiekt magDokumentMagazynowy kontekstem danych wywołującego (na serwerze).
		/// </summary>
		public static magDokumentMagazynowy Get(long id, DAL.DaLinqDataContext ctx)
		{
			magDokumentMagazynowy obj = null;
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
				obj = new magDokumentMagazynowy();
				obj.Ctx = ctx;
				obj.DataPortal_Fetch(new SingleCriteria<magDokumentMagazynowy, long>(id));
			}
			else
				obj = DataPortal.Fetch<magDokumentMagazynowy>(new SingleCriteria<magDokumentMagazynowy, long>(id));
			obj.MarkOld();
			return obj;
		}

		/// <summary>
		/// Pobiera obiekt magDokumentMagazynowy jako dziecko.
		/// </summary>
		public static magDokumentMagazynowy GetChild(long id)
		{
			magDokumentMagazynowy obj = Get(id);
			obj.MarkAsChild();
			return obj;
		}

		/// <summary>
		/// Obiekt magDokumentMagazynowy z wiersza odczytanego wcześniej z bazy.
		/// </summary>
		public static magDokumentMagazynowy Get(DAL.magDokumentMagazynowy data)
		{
			magDokumentMagazynowy obj = new magDokumentMagazynowy();
			obj.DataPortal_Fetch(data);
			obj.MarkOld();
			return obj;
		}

		internal static magDokumentMagazynowy GetChild(DAL.magDokumentMagazynowy data)
		{
			magDokumentMagazynowy obj = new magDokumentMagazynowy();
			obj.DataPortal_Fetch(data);
			obj.MarkAsChild();
			obj.MarkOld();
			return obj;
		}

		/// <summary>
		/// Zapisuje aktualny obiekt magDokumentMagazynowy; a child is saved by the data portal itself.
		/// </summary>
		public override magDokumentMagazynowy Save()
		{
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
				if (IsNew) DataPortal_Insert(); else DataPortal_Update();
				MarkOld();
				return this;
			}
			if (!IsChild)
				return base.Save();
			return DataPortal.Update<magDokumentMagazynowy>(this);
		}

		/// <summary>
		/// Usuwa aktualny obiekt magDokumentMagazynowy z bazy.
		/// </summary>
		public override void Delete()
		{
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
				DataPortal_DeleteSelf();
			else
				DataPortal.Delete<magDokumentMagazynowy>(this);
		}

		/// <summary>
		/// Usuwa obiekt magDokumentMagazynowy.
		/// </summary>
		public static void Delete(magDokumentMagazynowy item)
		{
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
				item.DataPortal_DeleteSelf();
			else
				DataPortal.Delete<magDokumentMagazynowy>(item);
		}

		#endregion

		#region Properties
		public long IdDokumentu
		{
			get { return GetProperty<long>(IdDokumentuProperty); }
		}
		public static BusinessPropertyInfo<long> IdDokumentuProperty = RegisterBusinessProperty<long>(typeof(magDokumentMagazynowy), new BusinessPropertyInfo<long>("IdDokumentu"));
		public string Numer
		{
			get { return GetProperty<string>(NumerProperty); }
			set { SetProperty<string>(NumerProperty, value); }
		}
		public static BusinessPropertyInfo<string> NumerProperty = RegisterBusinessProperty<string>(typeof(magDokumentMagazynowy), new BusinessPropertyInfo<string>("Numer"));
		public System.Nullable<System.DateTime> DataWystawienia
		{
			get { return GetProperty<System.Nullable<System.DateTime>>(DataWystawieniaProperty); }
			set { SetProperty<System.Nullable<System.DateTime>>(DataWystawieniaProperty, value); }
		}
		public static BusinessPropertyInfo<System.Nullable<System.DateTime>> DataWystawieniaProperty = RegisterBusinessProperty<System.Nullable<System.DateTime>>(typeof(magDokumentMagazynowy), new BusinessPropertyInfo<System.Nullable<System.DateTime>>("DataWystawienia"));
		public string MiejsceWystawienia
		{
			get { return GetProperty<string>(MiejsceWystawieniaProperty); }
			set { SetProperty<string>(MiejsceWystawieniaProperty, value); }
		}
		public static BusinessPropertyInfo<string> MiejsceWystawieniaProperty = RegisterBusinessProperty<string>(typeof(magDokumentMagazynowy), new BusinessPropertyInfo<string>("MiejsceWystawienia"));
		public System.Nullable<int> IdTypuDokumentu
		{
			get { return GetProperty<System.Nullable<int>>(IdTypuDokumentuProperty); }
			set { SetProperty<System.Nullable<int>>(IdTypuDokumentuProperty, value); }
		}
		public static BusinessPropertyInfo<System.Nullable<int>> IdTypuDokumentuProperty = RegisterBusinessProperty<System.Nullable<int>>(typeof(magDokumentMagazynowy), new BusinessPropertyInfo<System.Nullable<int>>("IdTypuDokumentu"));
		public System.Nullable<long> IdKontrahenta
		{
			get { return GetProperty<System.Nullable<long>>(IdKontrahentaProperty); }
			set { SetProperty<System.Nullable<long>>(IdKontrahentaProperty, value); }
		}
		public static BusinessPropertyInfo<System.Nullable<long>> IdKontrahentaProperty = RegisterBusinessProperty<System.Nullable<long>>(typeof(magDokumentMagazynowy), new BusinessPropertyInfo<System.Nullable<long>>("IdKontrahenta"));
		public System.Nullable<long> IdDokumentuHandlowego
		{
			get { return GetProperty<System.Nullable<long>>(IdDokumentuHandlowegoProperty); }
			set { SetProperty<System.Nullable<long>>(IdDokumentuHandlowegoProperty, value); }
		}
		public static BusinessPropertyInfo<System.Nullable<long>> IdDokumentuHandlowegoProperty = RegisterBusinessProperty<System.Nullable<long>>(typeof(magDokumentMagazynowy), new BusinessPropertyInfo<System.Nullable<long>>("IdDokumentuHandlowego"));
		public byte SposobWyliczaniaDokumentu
		{
			get { return GetProperty<byte>(SposobWyliczaniaDokumentuProperty); }
			set { SetProperty<byte>(SposobWyliczaniaDokumentuProperty, value); }
		}
		public static BusinessPropertyInfo<byte> SposobWyliczaniaDokumentuProperty = RegisterBusinessProperty<byte>(typeof(magDokumentMagazynowy), new BusinessPropertyInfo<byte>("SposobWyliczaniaDokumentu"));
		public decimal WartoscNetto
		{
			get { return GetProperty<decimal>(WartoscNettoProperty); }
			set { SetProperty<decimal>(WartoscNettoProperty, value); }
		}
		public static BusinessPropertyInfo<decimal> WartoscNettoProperty = RegisterBusinessProperty<decimal>(typeof(magDokumentMagazynowy), new BusinessPropertyInfo<decimal>("WartoscNetto"));
		public decimal WartoscBrutto
		{
			get { return GetProperty<decimal>(WartoscBruttoProperty); }
			set { SetProperty<decimal>(WartoscBruttoProperty, value); }
		}
		public static BusinessPropertyInfo<decimal> WartoscBruttoProperty = RegisterBusinessProperty<decimal>(typeof(magDokumentMagazynowy), new BusinessPropertyInfo<decimal>("WartoscBrutto"));
		public string NazwaKontrahenta
		{
			get { return GetProperty<string>(NazwaKontrahentaProperty); }
			set { SetProperty<string>(NazwaKontrahentaProperty, value); }
		}
		public static BusinessPropertyInfo<string> NazwaKontrahentaProperty = RegisterBusinessProperty<string>(typeof(magDokumentMagazynowy), new BusinessPropertyInfo<string>("NazwaKontrahenta"));
		public string NipKontrahenta
		{
			get { return GetProperty<string>(NipKontrahentaProperty); }
			set { SetProperty<string>(NipKontrahentaProperty, value); }
		}
		public static BusinessPropertyInfo<string> NipKontrahentaProperty = RegisterBusinessProperty<string>(typeof(magDokumentMagazynowy), new BusinessPropertyInfo<string>("NipKontrahenta"));
		public string UlicaLokalKontrahenta
		{
			get { return GetProperty<string>(UlicaLokalKontrahentaProperty); }
			set { SetProperty<string>(UlicaLokalKontrahentaProperty, value); }
		}
		public static BusinessPropertyInfo<string> UlicaLokalKontrahentaProperty = RegisterBusinessProperty<string>(typeof(magDokumentMagazynowy), new BusinessPropertyInfo<string>("UlicaLokalKontrahenta"));
		public string MiejscowoscKontrahenta
		{
			get { return GetProperty<string>(MiejscowoscKontrahentaProperty); }
			set { SetProperty<string>(MiejscowoscKontrahentaProperty, value); }
		}
		public static BusinessPropertyInfo<string> MiejscowoscKontrahentaProperty = RegisterBusinessProperty<string>(typeof(magDokumentMagazynowy), new BusinessPropertyInfo<string>("MiejscowoscKontrahenta"));
		public string KodPocztowyKontrahenta
		{
			get { return GetProperty<string>(KodPocztowyKontrahentaProperty); }
			set { SetProperty<string>(KodPocztowyKontrahentaProperty, value); }
		}
		public static BusinessPropertyInfo<string> KodPocztowyKontrahentaProperty = RegisterBusinessProperty<string>(typeof(magDokumentMagazynowy), new BusinessPropertyInfo<string>("KodPocztowyKontrahenta"));
		public string WojewodztwoKontrahenta
		{
			get { return GetProperty<string>(WojewodztwoKontrahentaProperty); }
			set { SetProperty<string>(WojewodztwoKontrahentaProperty, value); }
		}
		public static BusinessPropertyInfo<string> WojewodztwoKontrahentaProperty = RegisterBusinessProperty<string>(typeof(magDokumentMagazynowy), new BusinessPropertyInfo<string>("WojewodztwoKontrahenta"));
		public string KodKrajuKontrahenta
		{
			get { return GetProperty<string>(KodKrajuKontrahentaProperty); }
			set { SetProperty<string>(KodKrajuKontrahentaProperty, value); }
		}
		public static BusinessPropertyInfo<string> KodKrajuKontrahentaProperty = RegisterBusinessProperty<string>(typeof(magDokumentMagazynowy), new BusinessPropertyInfo<string>("KodKrajuKontrahenta"));
		public string UlicaLokalDostawy
		{
			get { return GetProperty<string>(UlicaLokalDostawyProperty); }
			set { SetProperty<string>(UlicaLokalDostawyProperty, value); }
		}
		public static BusinessPropertyInfo<string> UlicaLokalDostawyProperty = RegisterBusinessProperty<string>(typeof(magDokumentMagazynowy), new BusinessPropertyInfo<string>("UlicaLokalDostawy"));
		public string MiejscowoscDostawy
		{
			get { return GetProperty<string>(MiejscowoscDostawyProperty); }
			set { SetProperty<string>(MiejscowoscDostawyProperty, value); }
		}
		public static BusinessPropertyInfo<string> MiejscowoscDostawyProperty = RegisterBusinessProperty<string>(typeof(magDokumentMagazynowy), new BusinessPropertyInfo<string>("MiejscowoscDostawy"));
		public string KodPocztowyDostawy
		{
			get { return GetProperty<string>(KodPocztowyDostawyProperty); }
			set { SetProperty<string>(KodPocztowyDostawyProperty, value); }
		}
		public static BusinessPropertyInfo<string> KodPocztowyDostawyProperty = RegisterBusinessProperty<string>(typeof(magDokumentMagazynowy), new BusinessPropertyInfo<string>("KodPocztowyDostawy"));
		public string WojewodztwoDostawy
		{
			get { return GetProperty<string>(WojewodztwoDostawyProperty); }
			set { SetProperty<string>(WojewodztwoDostawyProperty, value); }
		}
		public static BusinessPropertyInfo<string> WojewodztwoDostawyProperty = RegisterBusinessProperty<string>(typeof(magDokumentMagazynowy), new BusinessPropertyInfo<string>("WojewodztwoDostawy"));
		public string KodKrajuDostawy
		{
			get { return GetProperty<string>(KodKrajuDostawyProperty); }
			set { SetProperty<string>(KodKrajuDostawyProperty, value); }
		}
		public static BusinessPropertyInfo<string> KodKrajuDostawyProperty = RegisterBusinessProperty<string>(typeof(magDokumentMagazynowy), new BusinessPropertyInfo<string>("KodKrajuDostawy"));
		public System.Nullable<long> IdLokalizacji
		{
			get { return GetProperty<System.Nullable<long>>(IdLokalizacjiProperty); }
			set { SetProperty<System.Nullable<long>>(IdLokalizacjiProperty, value); }
		}
		public static BusinessPropertyInfo<System.Nullable<long>> IdLokalizacjiProperty = RegisterBusinessProperty<System.Nullable<long>>(typeof(magDokumentMagazynowy), new BusinessPropertyInfo<System.Nullable<long>>("IdLokalizacji"));
		public System.Nullable<long> Z_IdLokalizacji
		{
			get { return GetProperty<System.Nullable<long>>(Z_IdLokalizacjiProperty); }
			set { SetProperty<System.Nullable<long>>(Z_IdLokalizacjiProperty, value); }
		}
		public static BusinessPropertyInfo<System.Nullable<long>> Z_IdLokalizacjiProperty = RegisterBusinessProperty<System.Nullable<long>>(typeof(magDokumentMagazynowy), new BusinessPropertyInfo<System.Nullable<long>>("Z_IdLokalizacji"));
		public System.Nullable<long> DoIdLokalizacji
		{
			get { return GetProperty<System.Nullable<long>>(DoIdLokalizacjiProperty); }
			set { SetProperty<System.Nullable<long>>(DoIdLokalizacjiProperty, value); }
		}
		public static BusinessPropertyInfo<System.Nullable<long>> DoIdLokalizacjiProperty = RegisterBusinessProperty<System.Nullable<long>>(typeof(magDokumentMagazynowy), new BusinessPropertyInfo<System.Nullable<long>>("DoIdLokalizacji"));
		public System.Nullable<long> Z_IdDokumentu
		{
			get { return GetProperty<System.Nullable<long>>(Z_IdDokumentuProperty); }
			set { SetProperty<System.Nullable<long>>(Z_IdDokumentuProperty, value); }
		}
		public static BusinessPropertyInfo<System.Nullable<long>> Z_IdDokumentuProperty = RegisterBusinessProperty<System.Nullable<long>>(typeof(magDokumentMagazynowy), new BusinessPropertyInfo<System.Nullable<long>>("Z_IdDokumentu"));
		public string Wydal
		{
			get { return GetProperty<string>(WydalProperty); }
			set { SetProperty<string>(WydalProperty, value); }
		}
		public static BusinessPropertyInfo<string> WydalProperty = RegisterBusinessProperty<string>(typeof(magDokumentMagazynowy), new BusinessPropertyInfo<string>("Wydal"));
		public string Odebral
		{
			get { return GetProperty<string>(OdebralProperty); }
			set { SetProperty<string>(OdebralProperty, value); }
		}
		public static BusinessPropertyInfo<string> OdebralProperty = RegisterBusinessProperty<string>(typeof(magDokumentMagazynowy), new BusinessPropertyInfo<string>("Odebral"));
		public System.Nullable<System.DateTime> DataTransakcji
		{
			get { return GetProperty<System.Nullable<System.DateTime>>(DataTransakcjiProperty); }
			set { SetProperty<System.Nullable<System.DateTime>>(DataTransakcjiProperty, value); }
		}
		public static BusinessPropertyInfo<System.Nullable<System.DateTime>> DataTransakcjiProperty = RegisterBusinessProperty<System.Nullable<System.DateTime>>(typeof(magDokumentMagazynowy), new BusinessPropertyInfo<System.Nullable<System.DateTime>>("DataTransakcji"));
		public string Wystawil
		{
			get { return GetProperty<string>(WystawilProperty); }
			set { SetProperty<string>(WystawilProperty, value); }
		}
		public static BusinessPropertyInfo<string> WystawilProperty = RegisterBusinessProperty<string>(typeof(magDokumentMagazynowy), new BusinessPropertyInfo<string>("Wystawil"));
		public string Uwagi
		{
			get { return GetProperty<string>(UwagiProperty); }
			set { SetProperty<string>(UwagiProperty, value); }
		}
		public static BusinessPropertyInfo<string> UwagiProperty = RegisterBusinessProperty<string>(typeof(magDokumentMagazynowy), new BusinessPropertyInfo<string>("Uwagi"));
		public byte[] WersjaRekordu
		{
			get { return GetProperty<byte[]>(WersjaRekorduProperty); }
			set { SetProperty<byte[]>(WersjaRekorduProperty, value); }
		}
		public static BusinessPropertyInfo<byte[]> WersjaRekorduProperty = RegisterBusinessProperty<byte[]>(typeof(magDokumentMagazynowy), new BusinessPropertyInfo<byte[]>("WersjaRekordu"));
		public System.Nullable<long> IdZamowienia
		{
			get { return GetProperty<System.Nullable<long>>(IdZamowieniaProperty); }
			set { SetProperty<System.Nullable<long>>(IdZamowieniaProperty, value); }
		}
		public static BusinessPropertyInfo<System.Nullable<long>> IdZamowieniaProperty = RegisterBusinessProperty<System.Nullable<long>>(typeof(magDokumentMagazynowy), new BusinessPropertyInfo<System.Nullable<long>>("IdZamowienia"));
		public int TypIdentVATKontrahenta
		{
			get { return GetProperty<int>(TypIdentVATKontrahentaProperty); }
			set { SetProperty<int>(TypIdentVATKontrahentaProperty, value); }
		}
		public static BusinessPropertyInfo<int> TypIdentVATKontrahentaProperty = RegisterBusinessProperty<int>(typeof(magDokumentMagazynowy), new BusinessPropertyInfo<int>("TypIdentVATKontrahenta"));
		public System.Nullable<long> IdZlecenia
		{
			get { return GetProperty<System.Nullable<long>>(IdZleceniaProperty); }
			set { SetProperty<System.Nullable<long>>(IdZleceniaProperty, value); }
		}
		public static BusinessPropertyInfo<System.Nullable<long>> IdZleceniaProperty = RegisterBusinessProperty<System.Nullable<long>>(typeof(magDokumentMagazynowy), new BusinessPropertyInfo<System.Nullable<long>>("IdZlecenia"));
		public System.Nullable<int> IdWaluty
		{
			get { return GetProperty<System.Nullable<int>>(IdWalutyProperty); }
			set { SetProperty<System.Nullable<int>>(IdWalutyProperty, value); }
		}
		public static BusinessPropertyInfo<System.Nullable<int>> IdWalutyProperty = RegisterBusinessProperty<System.Nullable<int>>(typeof(magDokumentMagazynowy), new BusinessPropertyInfo<System.Nullable<int>>("IdWaluty"));
		public System.Nullable<decimal> KursWaluty
		{
			get { return GetProperty<System.Nullable<decimal>>(KursWalutyProperty); }
			set { SetProperty<System.Nullable<decimal>>(KursWalutyProperty, value); }
		}
		public static BusinessPropertyInfo<System.Nullable<decimal>> KursWalutyProperty = RegisterBusinessProperty<System.Nullable<decimal>>(typeof(magDokumentMagazynowy), new BusinessPropertyInfo<System.Nullable<decimal>>("KursWaluty"));
		public System.Nullable<decimal> WartoscNettoBazowa
		{
			get { return GetProperty<System.Nullable<decimal>>(WartoscNettoBazowaProperty); }
			set { SetProperty<System.Nullable<decimal>>(WartoscNettoBazowaProperty, value); }
		}
		public static BusinessPropertyInfo<System.Nullable<decimal>> WartoscNettoBazowaProperty = RegisterBusinessProperty<System.Nullable<decimal>>(typeof(magDokumentMagazynowy), new BusinessPropertyInfo<System.Nullable<decimal>>("WartoscNettoBazowa"));
		public System.Nullable<decimal> WartoscBruttoBazowa
		{
			get { return GetProperty<System.Nullable<decimal>>(WartoscBruttoBazowaProperty); }
			set { SetProperty<System.Nullable<decimal>>(WartoscBruttoBazowaProperty, value); }
		}
		public static BusinessPropertyInfo<System.Nullable<decimal>> WartoscBruttoBazowaProperty = RegisterBusinessProperty<System.Nullable<decimal>>(typeof(magDokumentMagazynowy), new BusinessPropertyInfo<System.Nullable<decimal>>("WartoscBruttoBazowa"));
		public System.Nullable<decimal> WagaBrutto
		{
			get { return GetProperty<System.Nullable<decimal>>(WagaBruttoProperty); }
			set { SetProperty<System.Nullable<decimal>>(WagaBruttoProperty, value); }
		}
		public static BusinessPropertyInfo<System.Nullable<decimal>> WagaBruttoProperty = RegisterBusinessProperty<System.Nullable<decimal>>(typeof(magDokumentMagazynowy), new BusinessPropertyInfo<System.Nullable<decimal>>("WagaBrutto"));
		public System.Nullable<long> IdOpiekuna
		{
			get { return GetProperty<System.Nullable<long>>(IdOpiekunaProperty); }
			set { SetProperty<System.Nullable<long>>(IdOpiekunaProperty, value); }
		}
		public static BusinessPropertyInfo<System.Nullable<long>> IdOpiekunaProperty = RegisterBusinessProperty<System.Nullable<long>>(typeof(magDokumentMagazynowy), new BusinessPropertyInfo<System.Nullable<long>>("IdOpiekuna"));
		public System.Nullable<System.DateTime> DataDostawy
		{
			get { return GetProperty<System.Nullable<System.DateTime>>(DataDostawyProperty); }
			set { SetProperty<System.Nullable<System.DateTime>>(DataDostawyProperty, value); }
		}
		public static BusinessPropertyInfo<System.Nullable<System.DateTime>> DataDostawyProperty = RegisterBusinessProperty<System.Nullable<System.DateTime>>(typeof(magDokumentMagazynowy), new BusinessPropertyInfo<System.Nullable<System.DateTime>>("DataDostawy"));
		public System.Nullable<decimal> KursDoVAT
		{
			get { return GetProperty<System.Nullable<decimal>>(KursDoVATProperty); }
			set { SetProperty<System.Nullable<decimal>>(KursDoVATProperty, value); }
		}
		public static BusinessPropertyInfo<System.Nullable<decimal>> KursDoVATProperty = RegisterBusinessProperty<System.Nullable<decimal>>(typeof(magDokumentMagazynowy), new BusinessPropertyInfo<System.Nullable<decimal>>("KursDoVAT"));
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
					Exists = ctx.magDokumentMagazynowys.Any(c => c.IdDokumentu == Id);
			}
		}

		/// <summary>
		/// Czy obiekt magDokumentMagazynowy o podanym identyfikatorze jest w bazie.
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
			ValidationRules.AddRule(SELTENIX.ERP.CslaExtensions.Validation.GinaRules.StringMaxLength, new SELTENIX.ERP.CslaExtensions.Validation.GinaRules.MaxLengthRuleArgs(MiejsceWystawieniaProperty, 50));
			ValidationRules.AddRule(SELTENIX.ERP.CslaExtensions.Validation.GinaRules.StringMaxLength, new SELTENIX.ERP.CslaExtensions.Validation.GinaRules.MaxLengthRuleArgs(NipKontrahentaProperty, 20));
			ValidationRules.AddRule(SELTENIX.ERP.CslaExtensions.Validation.GinaRules.StringMaxLength, new SELTENIX.ERP.CslaExtensions.Validation.GinaRules.MaxLengthRuleArgs(KodPocztowyKontrahentaProperty, 50));
			ValidationRules.AddRule(SELTENIX.ERP.CslaExtensions.Validation.GinaRules.StringMaxLength, new SELTENIX.ERP.CslaExtensions.Validation.GinaRules.MaxLengthRuleArgs(KodKrajuKontrahentaProperty, 50));
			ValidationRules.AddRule(SELTENIX.ERP.CslaExtensions.Validation.GinaRules.StringMaxLength, new SELTENIX.ERP.CslaExtensions.Validation.GinaRules.MaxLengthRuleArgs(KodPocztowyDostawyProperty, 50));
			ValidationRules.AddRule(SELTENIX.ERP.CslaExtensions.Validation.GinaRules.StringMaxLength, new SELTENIX.ERP.CslaExtensions.Validation.GinaRules.MaxLengthRuleArgs(KodKrajuDostawyProperty, 10));
			ValidationRules.AddRule(SELTENIX.ERP.CslaExtensions.Validation.GinaRules.StringMaxLength, new SELTENIX.ERP.CslaExtensions.Validation.GinaRules.MaxLengthRuleArgs(WydalProperty, 100));
			ValidationRules.AddRule(SELTENIX.ERP.CslaExtensions.Validation.GinaRules.StringMaxLength, new SELTENIX.ERP.CslaExtensions.Validation.GinaRules.MaxLengthRuleArgs(OdebralProperty, 100));
			ValidationRules.AddRule(SELTENIX.ERP.CslaExtensions.Validation.GinaRules.StringMaxLength, new SELTENIX.ERP.CslaExtensions.Validation.GinaRules.MaxLengthRuleArgs(WystawilProperty, 50));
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

		private void DataPortal_Fetch(SingleCriteria<magDokumentMagazynowy, long> criteria)
		{
			if (_Ctx == null)
			{
				using (DAL.DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
					DataPortal_Fetch(ctx.magDokumentMagazynowys.Where(p => p.IdDokumentu == criteria.Value).Single());
			}
			else
				DataPortal_Fetch(_Ctx.magDokumentMagazynowys.Where(p => p.IdDokumentu == criteria.Value).Single());
		}

		private void DataPortal_Fetch(DAL.magDokumentMagazynowy data)
		{
			LoadProperty<long>(IdDokumentuProperty, data.IdDokumentu);
			LoadProperty<string>(NumerProperty, data.Numer);
			LoadProperty<System.Nullable<System.DateTime>>(DataWystawieniaProperty, data.DataWystawienia);
			LoadProperty<string>(MiejsceWystawieniaProperty, data.MiejsceWystawienia);
			LoadProperty<System.Nullable<int>>(IdTypuDokumentuProperty, data.IdTypuDokumentu);
			LoadProperty<System.Nullable<long>>(IdKontrahentaProperty, data.IdKontrahenta);
			LoadProperty<System.Nullable<long>>(IdDokumentuHandlowegoProperty, data.IdDokumentuHandlowego);
			LoadProperty<byte>(SposobWyliczaniaDokumentuProperty, data.SposobWyliczaniaDokumentu);
			LoadProperty<decimal>(WartoscNettoProperty, data.WartoscNetto);
			LoadProperty<decimal>(WartoscBruttoProperty, data.WartoscBrutto);
			LoadProperty<string>(NazwaKontrahentaProperty, data.NazwaKontrahenta);
			LoadProperty<string>(NipKontrahentaProperty, data.NipKontrahenta);
			LoadProperty<string>(UlicaLokalKontrahentaProperty, data.UlicaLokalKontrahenta);
			LoadProperty<string>(MiejscowoscKontrahentaProperty, data.MiejscowoscKontrahenta);
			LoadProperty<string>(KodPocztowyKontrahentaProperty, data.KodPocztowyKontrahenta);
			LoadProperty<string>(WojewodztwoKontrahentaProperty, data.WojewodztwoKontrahenta);
			LoadProperty<string>(KodKrajuKontrahentaProperty, data.KodKrajuKontrahenta);
			LoadProperty<string>(UlicaLokalDostawyProperty, data.UlicaLokalDostawy);
			LoadProperty<string>(MiejscowoscDostawyProperty, data.MiejscowoscDostawy);
			LoadProperty<string>(KodPocztowyDostawyProperty, data.KodPocztowyDostawy);
			LoadProperty<string>(WojewodztwoDostawyProperty, data.WojewodztwoDostawy);
			LoadProperty<string>(KodKrajuDostawyProperty, data.KodKrajuDostawy);
			LoadProperty<System.Nullable<long>>(IdLokalizacjiProperty, data.IdLokalizacji);
			LoadProperty<System.Nullable<long>>(Z_IdLokalizacjiProperty, data.Z_IdLokalizacji);
			LoadProperty<System.Nullable<long>>(DoIdLokalizacjiProperty, data.DoIdLokalizacji);
			LoadProperty<System.Nullable<long>>(Z_IdDokumentuProperty, data.Z_IdDokumentu);
			LoadProperty<string>(WydalProperty, data.Wydal);
			LoadProperty<string>(OdebralProperty, data.Odebral);
			LoadProperty<System.Nullable<System.DateTime>>(DataTransakcjiProperty, data.DataTransakcji);
			LoadProperty<string>(WystawilProperty, data.Wystawil);
			LoadProperty<string>(UwagiProperty, data.Uwagi);
			LoadProperty<byte[]>(WersjaRekorduProperty, DalBinary.Bytes(data.WersjaRekordu));
			LoadProperty<System.Nullable<long>>(IdZamowieniaProperty, data.IdZamowienia);
			LoadProperty<int>(TypIdentVATKontrahentaProperty, data.TypIdentVATKontrahenta);
			LoadProperty<System.Nullable<long>>(IdZleceniaProperty, data.IdZlecenia);
			LoadProperty<System.Nullable<int>>(IdWalutyProperty, data.IdWaluty);
			LoadProperty<System.Nullable<decimal>>(KursWalutyProperty, data.KursWaluty);
			LoadProperty<System.Nullable<decimal>>(WartoscNettoBazowaProperty, data.WartoscNettoBazowa);
			LoadProperty<System.Nullable<decimal>>(WartoscBruttoBazowaProperty, data.WartoscBruttoBazowa);
			LoadProperty<System.Nullable<decimal>>(WagaBruttoProperty, data.WagaBrutto);
			LoadProperty<System.Nullable<long>>(IdOpiekunaProperty, data.IdOpiekuna);
			LoadProperty<System.Nullable<System.DateTime>>(DataDostawyProperty, data.DataDostawy);
			LoadProperty<System.Nullable<decimal>>(KursDoVATProperty, data.KursDoVAT);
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
			System.Nullable<long> iddokumentu = null;
			System.Data.Linq.Binary wersjaRekordu = null;
			ctx.addmagDokumentMagazynowy(ref iddokumentu, ReadProperty<string>(NumerProperty), ReadProperty<System.Nullable<System.DateTime>>(DataWystawieniaProperty), ReadProperty<string>(MiejsceWystawieniaProperty), ReadProperty<System.Nullable<int>>(IdTypuDokumentuProperty), ReadProperty<System.Nullable<long>>(IdKontrahentaProperty), ReadProperty<System.Nullable<long>>(IdDokumentuHandlowegoProperty), ReadProperty<byte>(SposobWyliczaniaDokumentuProperty), ReadProperty<decimal>(WartoscNettoProperty), ReadProperty<decimal>(WartoscBruttoProperty), ReadProperty<string>(NazwaKontrahentaProperty), ReadProperty<string>(NipKontrahentaProperty), ReadProperty<string>(UlicaLokalKontrahentaProperty), ReadProperty<string>(MiejscowoscKontrahentaProperty), ReadProperty<string>(KodPocztowyKontrahentaProperty), ReadProperty<string>(WojewodztwoKontrahentaProperty), ReadProperty<string>(KodKrajuKontrahentaProperty), ReadProperty<string>(UlicaLokalDostawyProperty), ReadProperty<string>(MiejscowoscDostawyProperty), ReadProperty<string>(KodPocztowyDostawyProperty), ReadProperty<string>(WojewodztwoDostawyProperty), ReadProperty<string>(KodKrajuDostawyProperty), ReadProperty<System.Nullable<long>>(IdLokalizacjiProperty), ReadProperty<System.Nullable<long>>(Z_IdLokalizacjiProperty), ReadProperty<System.Nullable<long>>(DoIdLokalizacjiProperty), ReadProperty<System.Nullable<long>>(Z_IdDokumentuProperty), ReadProperty<string>(WydalProperty), ReadProperty<string>(OdebralProperty), ReadProperty<System.Nullable<System.DateTime>>(DataTransakcjiProperty), ReadProperty<string>(WystawilProperty), ReadProperty<string>(UwagiProperty), ref wersjaRekordu, ReadProperty<System.Nullable<long>>(IdZamowieniaProperty), ReadProperty<int>(TypIdentVATKontrahentaProperty), ReadProperty<System.Nullable<long>>(IdZleceniaProperty), ReadProperty<System.Nullable<int>>(IdWalutyProperty), ReadProperty<System.Nullable<decimal>>(KursWalutyProperty), ReadProperty<System.Nullable<decimal>>(WartoscNettoBazowaProperty), ReadProperty<System.Nullable<decimal>>(WartoscBruttoBazowaProperty), ReadProperty<System.Nullable<decimal>>(WagaBruttoProperty), ReadProperty<System.Nullable<long>>(IdOpiekunaProperty), ReadProperty<System.Nullable<System.DateTime>>(DataDostawyProperty), ReadProperty<System.Nullable<decimal>>(KursDoVATProperty), Ops.CurrentSession.UserIdInt);
			LoadProperty<long>(IdDokumentuProperty, iddokumentu.Value);
			LoadProperty<byte[]>(WersjaRekorduProperty, DalBinary.Bytes(wersjaRekordu));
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
				System.Data.Linq.Binary newWersjaRekordu = null;
				ctx.updatemagDokumentMagazynowy(ReadProperty<long>(IdDokumentuProperty), ReadProperty<string>(NumerProperty), ReadProperty<System.Nullable<System.DateTime>>(DataWystawieniaProperty), ReadProperty<string>(MiejsceWystawieniaProperty), ReadProperty<System.Nullable<int>>(IdTypuDokumentuProperty), ReadProperty<System.Nullable<long>>(IdKontrahentaProperty), ReadProperty<System.Nullable<long>>(IdDokumentuHandlowegoProperty), ReadProperty<byte>(SposobWyliczaniaDokumentuProperty), ReadProperty<decimal>(WartoscNettoProperty), ReadProperty<decimal>(WartoscBruttoProperty), ReadProperty<string>(NazwaKontrahentaProperty), ReadProperty<string>(NipKontrahentaProperty), ReadProperty<string>(UlicaLokalKontrahentaProperty), ReadProperty<string>(MiejscowoscKontrahentaProperty), ReadProperty<string>(KodPocztowyKontrahentaProperty), ReadProperty<string>(WojewodztwoKontrahentaProperty), ReadProperty<string>(KodKrajuKontrahentaProperty), ReadProperty<string>(UlicaLokalDostawyProperty), ReadProperty<string>(MiejscowoscDostawyProperty), ReadProperty<string>(KodPocztowyDostawyProperty), ReadProperty<string>(WojewodztwoDostawyProperty), ReadProperty<string>(KodKrajuDostawyProperty), ReadProperty<System.Nullable<long>>(IdLokalizacjiProperty), ReadProperty<System.Nullable<long>>(Z_IdLokalizacjiProperty), ReadProperty<System.Nullable<long>>(DoIdLokalizacjiProperty), ReadProperty<System.Nullable<long>>(Z_IdDokumentuProperty), ReadProperty<string>(WydalProperty), ReadProperty<string>(OdebralProperty), ReadProperty<System.Nullable<System.DateTime>>(DataTransakcjiProperty), ReadProperty<string>(WystawilProperty), ReadProperty<string>(UwagiProperty), DalBinary.Bin(ReadProperty<byte[]>(WersjaRekorduProperty)), ReadProperty<System.Nullable<long>>(IdZamowieniaProperty), ReadProperty<int>(TypIdentVATKontrahentaProperty), ReadProperty<System.Nullable<long>>(IdZleceniaProperty), ReadProperty<System.Nullable<int>>(IdWalutyProperty), ReadProperty<System.Nullable<decimal>>(KursWalutyProperty), ReadProperty<System.Nullable<decimal>>(WartoscNettoBazowaProperty), ReadProperty<System.Nullable<decimal>>(WartoscBruttoBazowaProperty), ReadProperty<System.Nullable<decimal>>(WagaBruttoProperty), ReadProperty<System.Nullable<long>>(IdOpiekunaProperty), ReadProperty<System.Nullable<System.DateTime>>(DataDostawyProperty), ReadProperty<System.Nullable<decimal>>(KursDoVATProperty), ref newWersjaRekordu, Ops.CurrentSession.UserIdInt);
				LoadProperty<byte[]>(WersjaRekorduProperty, DalBinary.Bytes(newWersjaRekordu));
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
			ctx.deletemagDokumentMagazynowy(ReadProperty<long>(IdDokumentuProperty), DalBinary.Bin(ReadProperty<byte[]>(WersjaRekorduProperty)));
		}

		private void DataPortal_Delete(magDokumentMagazynowy item)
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
