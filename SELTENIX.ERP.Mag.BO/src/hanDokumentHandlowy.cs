//--------------------------------------------------------------------------
// SELTENIX.ERP.Mag.BO.hanDokumentHandlowy
// hanDokumentHandlowy
//
// Business object over the [dbo].[hanDokumentHandlowy] row (the module's generated pattern: see Tag/EDI BO).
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
	public partial class hanDokumentHandlowy : BOBase<hanDokumentHandlowy>, SELTENIX.ERP.Mag.Interfaces.IhanDokumentHandlowyDal
	{
		#region Ctor

		/// <summary>
		/// Prywatny konstruktor - obiekty tworzone są przez metody fabrykujące.
		/// </summary>
		private hanDokumentHandlowy()
		{
		}

		#endregion

		#region Factory Methods

		/// <summary>
		/// Tworzy nowy obiekt hanDokumentHandlowy.
		/// </summary>
		public static hanDokumentHandlowy New()
		{
			hanDokumentHandlowy obj = null;
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
				obj = new hanDokumentHandlowy();
				obj.DataPortal_Create();
			}
			else
				obj = DataPortal.Create<hanDokumentHandlowy>();
			obj.MarkClean();
			return obj;
		}

		/// <summary>
		/// Tworzy nowy obiekt jako dziecko.
		/// </summary>
		public static hanDokumentHandlowy NewChild()
		{
			hanDokumentHandlowy obj = New();
			obj.MarkAsChild();
			return obj;
		}

		/// <summary>
		/// Pobiera obiekt hanDokumentHandlowy.
		/// </summary>
		public static hanDokumentHandlowy Get(long id)
		{
			hanDokumentHandlowy obj = null;
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
				obj = new hanDokumentHandlowy();
				obj.DataPortal_Fetch(new SingleCriteria<hanDokumentHandlowy, long>(id));
			}
			else
				obj = DataPortal.Fetch<hanDokumentHandlowy>(new SingleCriteria<hanDokumentHandlowy, long>(id));
			obj.MarkOld();
			return obj;
		}

		/// <summary>
		/// Pobiera obiekt hanDokumentHandlowy kontekstem danych wywołującego (na serwerze).
		/// </summary>
		public static hanDokumentHandlowy Get(long id, DAL.DaLinqDataContext ctx)
		{
			hanDokumentHandlowy obj = null;
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
				obj = new hanDokumentHandlowy();
				obj.Ctx = ctx;
				obj.DataPortal_Fetch(new SingleCriteria<hanDokumentHandlowy, long>(id));
			}
			else
				obj = DataPortal.Fetch<hanDokumentHandlowy>(new SingleCriteria<hanDokumentHandlowy, long>(id));
			obj.MarkOld();
			return obj;
		}

		/// <summary>
		/// Pobiera obiekt hanDokumentHandlowy jako dziecko.
		/// </summary>
		public static hanDokumentHandlowy GetChild(long id)
		{
			hanDokumentHandlowy obj = Get(id);
			obj.MarkAsChild();
			return obj;
		}

		/// <summary>
		/// Obiekt hanDokumentHandlowy z wiersza odczytanego wcześniej z bazy.
		/// </summary>
		public static hanDokumentHandlowy Get(DAL.hanDokumentHandlowy data)
		{
			hanDokumentHandlowy obj = new hanDokumentHandlowy();
			obj.DataPortal_Fetch(data);
			obj.MarkOld();
			return obj;
		}

		internal static hanDokumentHandlowy GetChild(DAL.hanDokumentHandlowy data)
		{
			hanDokumentHandlowy obj = new hanDokumentHandlowy();
			obj.DataPortal_Fetch(data);
			obj.MarkAsChild();
			obj.MarkOld();
			return obj;
		}

		/// <summary>
		/// Zapisuje aktualny obiekt hanDokumentHandlowy; a child is saved by the data portal itself.
		/// </summary>
		public override hanDokumentHandlowy Save()
		{
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
				if (IsNew) DataPortal_Insert(); else DataPortal_Update();
				MarkOld();
				return this;
			}
			if (!IsChild)
				return base.Save();
			return DataPortal.Update<hanDokumentHandlowy>(this);
		}

		/// <summary>
		/// Usuwa aktualny obiekt hanDokumentHandlowy z bazy.
		/// </summary>
		public override void Delete()
		{
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
				DataPortal_DeleteSelf();
			else
				DataPortal.Delete<hanDokumentHandlowy>(this);
		}

		/// <summary>
		/// Usuwa obiekt hanDokumentHandlowy.
		/// </summary>
		public static void Delete(hanDokumentHandlowy item)
		{
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
				item.DataPortal_DeleteSelf();
			else
				DataPortal.Delete<hanDokumentHandlowy>(item);
		}

		#endregion

		#region Properties
		public long IdDokumentu
		{
			get { return GetProperty<long>(IdDokumentuProperty); }
		}
		public static BusinessPropertyInfo<long> IdDokumentuProperty = RegisterBusinessProperty<long>(typeof(hanDokumentHandlowy), new BusinessPropertyInfo<long>("IdDokumentu"));
		public long IdKontrahenta
		{
			get { return GetProperty<long>(IdKontrahentaProperty); }
			set { SetProperty<long>(IdKontrahentaProperty, value); }
		}
		public static BusinessPropertyInfo<long> IdKontrahentaProperty = RegisterBusinessProperty<long>(typeof(hanDokumentHandlowy), new BusinessPropertyInfo<long>("IdKontrahenta"));
		public long IdPlatnika
		{
			get { return GetProperty<long>(IdPlatnikaProperty); }
			set { SetProperty<long>(IdPlatnikaProperty, value); }
		}
		public static BusinessPropertyInfo<long> IdPlatnikaProperty = RegisterBusinessProperty<long>(typeof(hanDokumentHandlowy), new BusinessPropertyInfo<long>("IdPlatnika"));
		public System.Nullable<long> IdOdbiorcy
		{
			get { return GetProperty<System.Nullable<long>>(IdOdbiorcyProperty); }
			set { SetProperty<System.Nullable<long>>(IdOdbiorcyProperty, value); }
		}
		public static BusinessPropertyInfo<System.Nullable<long>> IdOdbiorcyProperty = RegisterBusinessProperty<System.Nullable<long>>(typeof(hanDokumentHandlowy), new BusinessPropertyInfo<System.Nullable<long>>("IdOdbiorcy"));
		public System.Nullable<int> IdTypuDokumentu
		{
			get { return GetProperty<System.Nullable<int>>(IdTypuDokumentuProperty); }
			set { SetProperty<System.Nullable<int>>(IdTypuDokumentuProperty, value); }
		}
		public static BusinessPropertyInfo<System.Nullable<int>> IdTypuDokumentuProperty = RegisterBusinessProperty<System.Nullable<int>>(typeof(hanDokumentHandlowy), new BusinessPropertyInfo<System.Nullable<int>>("IdTypuDokumentu"));
		public byte SposobWyliczaniaDokumentu
		{
			get { return GetProperty<byte>(SposobWyliczaniaDokumentuProperty); }
			set { SetProperty<byte>(SposobWyliczaniaDokumentuProperty, value); }
		}
		public static BusinessPropertyInfo<byte> SposobWyliczaniaDokumentuProperty = RegisterBusinessProperty<byte>(typeof(hanDokumentHandlowy), new BusinessPropertyInfo<byte>("SposobWyliczaniaDokumentu"));
		public System.Nullable<System.DateTime> DataWystawienia
		{
			get { return GetProperty<System.Nullable<System.DateTime>>(DataWystawieniaProperty); }
			set { SetProperty<System.Nullable<System.DateTime>>(DataWystawieniaProperty, value); }
		}
		public static BusinessPropertyInfo<System.Nullable<System.DateTime>> DataWystawieniaProperty = RegisterBusinessProperty<System.Nullable<System.DateTime>>(typeof(hanDokumentHandlowy), new BusinessPropertyInfo<System.Nullable<System.DateTime>>("DataWystawienia"));
		public System.Nullable<System.DateTime> DataSprzedazy
		{
			get { return GetProperty<System.Nullable<System.DateTime>>(DataSprzedazyProperty); }
			set { SetProperty<System.Nullable<System.DateTime>>(DataSprzedazyProperty, value); }
		}
		public static BusinessPropertyInfo<System.Nullable<System.DateTime>> DataSprzedazyProperty = RegisterBusinessProperty<System.Nullable<System.DateTime>>(typeof(hanDokumentHandlowy), new BusinessPropertyInfo<System.Nullable<System.DateTime>>("DataSprzedazy"));
		public string Numer
		{
			get { return GetProperty<string>(NumerProperty); }
			set { SetProperty<string>(NumerProperty, value); }
		}
		public static BusinessPropertyInfo<string> NumerProperty = RegisterBusinessProperty<string>(typeof(hanDokumentHandlowy), new BusinessPropertyInfo<string>("Numer"));
		public string NumerObcy
		{
			get { return GetProperty<string>(NumerObcyProperty); }
			set { SetProperty<string>(NumerObcyProperty, value); }
		}
		public static BusinessPropertyInfo<string> NumerObcyProperty = RegisterBusinessProperty<string>(typeof(hanDokumentHandlowy), new BusinessPropertyInfo<string>("NumerObcy"));
		public System.Nullable<decimal> WartoscNetto
		{
			get { return GetProperty<System.Nullable<decimal>>(WartoscNettoProperty); }
			set { SetProperty<System.Nullable<decimal>>(WartoscNettoProperty, value); }
		}
		public static BusinessPropertyInfo<System.Nullable<decimal>> WartoscNettoProperty = RegisterBusinessProperty<System.Nullable<decimal>>(typeof(hanDokumentHandlowy), new BusinessPropertyInfo<System.Nullable<decimal>>("WartoscNetto"));
		public System.Nullable<decimal> WartoscBrutto
		{
			get { return GetProperty<System.Nullable<decimal>>(WartoscBruttoProperty); }
			set { SetProperty<System.Nullable<decimal>>(WartoscBruttoProperty, value); }
		}
		public static BusinessPropertyInfo<System.Nullable<decimal>> WartoscBruttoProperty = RegisterBusinessProperty<System.Nullable<decimal>>(typeof(hanDokumentHandlowy), new BusinessPropertyInfo<System.Nullable<decimal>>("WartoscBrutto"));
		public System.Nullable<decimal> Narzut
		{
			get { return GetProperty<System.Nullable<decimal>>(NarzutProperty); }
			set { SetProperty<System.Nullable<decimal>>(NarzutProperty, value); }
		}
		public static BusinessPropertyInfo<System.Nullable<decimal>> NarzutProperty = RegisterBusinessProperty<System.Nullable<decimal>>(typeof(hanDokumentHandlowy), new BusinessPropertyInfo<System.Nullable<decimal>>("Narzut"));
		public System.Nullable<decimal> Rabat
		{
			get { return GetProperty<System.Nullable<decimal>>(RabatProperty); }
			set { SetProperty<System.Nullable<decimal>>(RabatProperty, value); }
		}
		public static BusinessPropertyInfo<System.Nullable<decimal>> RabatProperty = RegisterBusinessProperty<System.Nullable<decimal>>(typeof(hanDokumentHandlowy), new BusinessPropertyInfo<System.Nullable<decimal>>("Rabat"));
		public System.Nullable<long> IdDokOryginalnego
		{
			get { return GetProperty<System.Nullable<long>>(IdDokOryginalnegoProperty); }
			set { SetProperty<System.Nullable<long>>(IdDokOryginalnegoProperty, value); }
		}
		public static BusinessPropertyInfo<System.Nullable<long>> IdDokOryginalnegoProperty = RegisterBusinessProperty<System.Nullable<long>>(typeof(hanDokumentHandlowy), new BusinessPropertyInfo<System.Nullable<long>>("IdDokOryginalnego"));
		public System.Nullable<long> IdDokKorygowanego
		{
			get { return GetProperty<System.Nullable<long>>(IdDokKorygowanegoProperty); }
			set { SetProperty<System.Nullable<long>>(IdDokKorygowanegoProperty, value); }
		}
		public static BusinessPropertyInfo<System.Nullable<long>> IdDokKorygowanegoProperty = RegisterBusinessProperty<System.Nullable<long>>(typeof(hanDokumentHandlowy), new BusinessPropertyInfo<System.Nullable<long>>("IdDokKorygowanego"));
		public string NazwaKontrahenta
		{
			get { return GetProperty<string>(NazwaKontrahentaProperty); }
			set { SetProperty<string>(NazwaKontrahentaProperty, value); }
		}
		public static BusinessPropertyInfo<string> NazwaKontrahentaProperty = RegisterBusinessProperty<string>(typeof(hanDokumentHandlowy), new BusinessPropertyInfo<string>("NazwaKontrahenta"));
		public string NipKontrahenta
		{
			get { return GetProperty<string>(NipKontrahentaProperty); }
			set { SetProperty<string>(NipKontrahentaProperty, value); }
		}
		public static BusinessPropertyInfo<string> NipKontrahentaProperty = RegisterBusinessProperty<string>(typeof(hanDokumentHandlowy), new BusinessPropertyInfo<string>("NipKontrahenta"));
		public string RegonKontrahenta
		{
			get { return GetProperty<string>(RegonKontrahentaProperty); }
			set { SetProperty<string>(RegonKontrahentaProperty, value); }
		}
		public static BusinessPropertyInfo<string> RegonKontrahentaProperty = RegisterBusinessProperty<string>(typeof(hanDokumentHandlowy), new BusinessPropertyInfo<string>("RegonKontrahenta"));
		public string UlicaLokalKontrahenta
		{
			get { return GetProperty<string>(UlicaLokalKontrahentaProperty); }
			set { SetProperty<string>(UlicaLokalKontrahentaProperty, value); }
		}
		public static BusinessPropertyInfo<string> UlicaLokalKontrahentaProperty = RegisterBusinessProperty<string>(typeof(hanDokumentHandlowy), new BusinessPropertyInfo<string>("UlicaLokalKontrahenta"));
		public string MiejscowoscKontrahenta
		{
			get { return GetProperty<string>(MiejscowoscKontrahentaProperty); }
			set { SetProperty<string>(MiejscowoscKontrahentaProperty, value); }
		}
		public static BusinessPropertyInfo<string> MiejscowoscKontrahentaProperty = RegisterBusinessProperty<string>(typeof(hanDokumentHandlowy), new BusinessPropertyInfo<string>("MiejscowoscKontrahenta"));
		public string KodPocztowyKontrahenta
		{
			get { return GetProperty<string>(KodPocztowyKontrahentaProperty); }
			set { SetProperty<string>(KodPocztowyKontrahentaProperty, value); }
		}
		public static BusinessPropertyInfo<string> KodPocztowyKontrahentaProperty = RegisterBusinessProperty<string>(typeof(hanDokumentHandlowy), new BusinessPropertyInfo<string>("KodPocztowyKontrahenta"));
		public string NazwaPlatnika
		{
			get { return GetProperty<string>(NazwaPlatnikaProperty); }
			set { SetProperty<string>(NazwaPlatnikaProperty, value); }
		}
		public static BusinessPropertyInfo<string> NazwaPlatnikaProperty = RegisterBusinessProperty<string>(typeof(hanDokumentHandlowy), new BusinessPropertyInfo<string>("NazwaPlatnika"));
		public string NipPlatnika
		{
			get { return GetProperty<string>(NipPlatnikaProperty); }
			set { SetProperty<string>(NipPlatnikaProperty, value); }
		}
		public static BusinessPropertyInfo<string> NipPlatnikaProperty = RegisterBusinessProperty<string>(typeof(hanDokumentHandlowy), new BusinessPropertyInfo<string>("NipPlatnika"));
		public string RegonPlatnika
		{
			get { return GetProperty<string>(RegonPlatnikaProperty); }
			set { SetProperty<string>(RegonPlatnikaProperty, value); }
		}
		public static BusinessPropertyInfo<string> RegonPlatnikaProperty = RegisterBusinessProperty<string>(typeof(hanDokumentHandlowy), new BusinessPropertyInfo<string>("RegonPlatnika"));
		public string UlicaLokalPlatnika
		{
			get { return GetProperty<string>(UlicaLokalPlatnikaProperty); }
			set { SetProperty<string>(UlicaLokalPlatnikaProperty, value); }
		}
		public static BusinessPropertyInfo<string> UlicaLokalPlatnikaProperty = RegisterBusinessProperty<string>(typeof(hanDokumentHandlowy), new BusinessPropertyInfo<string>("UlicaLokalPlatnika"));
		public string MiejscowoscPlatnika
		{
			get { return GetProperty<string>(MiejscowoscPlatnikaProperty); }
			set { SetProperty<string>(MiejscowoscPlatnikaProperty, value); }
		}
		public static BusinessPropertyInfo<string> MiejscowoscPlatnikaProperty = RegisterBusinessProperty<string>(typeof(hanDokumentHandlowy), new BusinessPropertyInfo<string>("MiejscowoscPlatnika"));
		public string KodPocztowyPlatnika
		{
			get { return GetProperty<string>(KodPocztowyPlatnikaProperty); }
			set { SetProperty<string>(KodPocztowyPlatnikaProperty, value); }
		}
		public static BusinessPropertyInfo<string> KodPocztowyPlatnikaProperty = RegisterBusinessProperty<string>(typeof(hanDokumentHandlowy), new BusinessPropertyInfo<string>("KodPocztowyPlatnika"));
		public string NazwaOdbiorcy
		{
			get { return GetProperty<string>(NazwaOdbiorcyProperty); }
			set { SetProperty<string>(NazwaOdbiorcyProperty, value); }
		}
		public static BusinessPropertyInfo<string> NazwaOdbiorcyProperty = RegisterBusinessProperty<string>(typeof(hanDokumentHandlowy), new BusinessPropertyInfo<string>("NazwaOdbiorcy"));
		public string UlicaLokalOdbiorcy
		{
			get { return GetProperty<string>(UlicaLokalOdbiorcyProperty); }
			set { SetProperty<string>(UlicaLokalOdbiorcyProperty, value); }
		}
		public static BusinessPropertyInfo<string> UlicaLokalOdbiorcyProperty = RegisterBusinessProperty<string>(typeof(hanDokumentHandlowy), new BusinessPropertyInfo<string>("UlicaLokalOdbiorcy"));
		public string MiejscowoscOdbiorcy
		{
			get { return GetProperty<string>(MiejscowoscOdbiorcyProperty); }
			set { SetProperty<string>(MiejscowoscOdbiorcyProperty, value); }
		}
		public static BusinessPropertyInfo<string> MiejscowoscOdbiorcyProperty = RegisterBusinessProperty<string>(typeof(hanDokumentHandlowy), new BusinessPropertyInfo<string>("MiejscowoscOdbiorcy"));
		public string KodPocztowyOdbiorcy
		{
			get { return GetProperty<string>(KodPocztowyOdbiorcyProperty); }
			set { SetProperty<string>(KodPocztowyOdbiorcyProperty, value); }
		}
		public static BusinessPropertyInfo<string> KodPocztowyOdbiorcyProperty = RegisterBusinessProperty<string>(typeof(hanDokumentHandlowy), new BusinessPropertyInfo<string>("KodPocztowyOdbiorcy"));
		public System.Nullable<int> IdWaluty
		{
			get { return GetProperty<System.Nullable<int>>(IdWalutyProperty); }
			set { SetProperty<System.Nullable<int>>(IdWalutyProperty, value); }
		}
		public static BusinessPropertyInfo<System.Nullable<int>> IdWalutyProperty = RegisterBusinessProperty<System.Nullable<int>>(typeof(hanDokumentHandlowy), new BusinessPropertyInfo<System.Nullable<int>>("IdWaluty"));
		public System.Nullable<long> IdLokalizacjiSprzedazy
		{
			get { return GetProperty<System.Nullable<long>>(IdLokalizacjiSprzedazyProperty); }
			set { SetProperty<System.Nullable<long>>(IdLokalizacjiSprzedazyProperty, value); }
		}
		public static BusinessPropertyInfo<System.Nullable<long>> IdLokalizacjiSprzedazyProperty = RegisterBusinessProperty<System.Nullable<long>>(typeof(hanDokumentHandlowy), new BusinessPropertyInfo<System.Nullable<long>>("IdLokalizacjiSprzedazy"));
		public System.Nullable<long> IdLokalizacjiMagazynu
		{
			get { return GetProperty<System.Nullable<long>>(IdLokalizacjiMagazynuProperty); }
			set { SetProperty<System.Nullable<long>>(IdLokalizacjiMagazynuProperty, value); }
		}
		public static BusinessPropertyInfo<System.Nullable<long>> IdLokalizacjiMagazynuProperty = RegisterBusinessProperty<System.Nullable<long>>(typeof(hanDokumentHandlowy), new BusinessPropertyInfo<System.Nullable<long>>("IdLokalizacjiMagazynu"));
		public System.Nullable<decimal> Gotowka
		{
			get { return GetProperty<System.Nullable<decimal>>(GotowkaProperty); }
			set { SetProperty<System.Nullable<decimal>>(GotowkaProperty, value); }
		}
		public static BusinessPropertyInfo<System.Nullable<decimal>> GotowkaProperty = RegisterBusinessProperty<System.Nullable<decimal>>(typeof(hanDokumentHandlowy), new BusinessPropertyInfo<System.Nullable<decimal>>("Gotowka"));
		public System.Nullable<long> IdKasyGotowkowej
		{
			get { return GetProperty<System.Nullable<long>>(IdKasyGotowkowejProperty); }
			set { SetProperty<System.Nullable<long>>(IdKasyGotowkowejProperty, value); }
		}
		public static BusinessPropertyInfo<System.Nullable<long>> IdKasyGotowkowejProperty = RegisterBusinessProperty<System.Nullable<long>>(typeof(hanDokumentHandlowy), new BusinessPropertyInfo<System.Nullable<long>>("IdKasyGotowkowej"));
		public System.Nullable<decimal> Karta
		{
			get { return GetProperty<System.Nullable<decimal>>(KartaProperty); }
			set { SetProperty<System.Nullable<decimal>>(KartaProperty, value); }
		}
		public static BusinessPropertyInfo<System.Nullable<decimal>> KartaProperty = RegisterBusinessProperty<System.Nullable<decimal>>(typeof(hanDokumentHandlowy), new BusinessPropertyInfo<System.Nullable<decimal>>("Karta"));
		public System.Nullable<long> IdKasyKarty
		{
			get { return GetProperty<System.Nullable<long>>(IdKasyKartyProperty); }
			set { SetProperty<System.Nullable<long>>(IdKasyKartyProperty, value); }
		}
		public static BusinessPropertyInfo<System.Nullable<long>> IdKasyKartyProperty = RegisterBusinessProperty<System.Nullable<long>>(typeof(hanDokumentHandlowy), new BusinessPropertyInfo<System.Nullable<long>>("IdKasyKarty"));
		public string InnyOpis
		{
			get { return GetProperty<string>(InnyOpisProperty); }
			set { SetProperty<string>(InnyOpisProperty, value); }
		}
		public static BusinessPropertyInfo<string> InnyOpisProperty = RegisterBusinessProperty<string>(typeof(hanDokumentHandlowy), new BusinessPropertyInfo<string>("InnyOpis"));
		public System.Nullable<decimal> Inny
		{
			get { return GetProperty<System.Nullable<decimal>>(InnyProperty); }
			set { SetProperty<System.Nullable<decimal>>(InnyProperty, value); }
		}
		public static BusinessPropertyInfo<System.Nullable<decimal>> InnyProperty = RegisterBusinessProperty<System.Nullable<decimal>>(typeof(hanDokumentHandlowy), new BusinessPropertyInfo<System.Nullable<decimal>>("Inny"));
		public System.Nullable<long> IdKasyInny
		{
			get { return GetProperty<System.Nullable<long>>(IdKasyInnyProperty); }
			set { SetProperty<System.Nullable<long>>(IdKasyInnyProperty, value); }
		}
		public static BusinessPropertyInfo<System.Nullable<long>> IdKasyInnyProperty = RegisterBusinessProperty<System.Nullable<long>>(typeof(hanDokumentHandlowy), new BusinessPropertyInfo<System.Nullable<long>>("IdKasyInny"));
		public System.Nullable<decimal> Pozostalo
		{
			get { return GetProperty<System.Nullable<decimal>>(PozostaloProperty); }
			set { SetProperty<System.Nullable<decimal>>(PozostaloProperty, value); }
		}
		public static BusinessPropertyInfo<System.Nullable<decimal>> PozostaloProperty = RegisterBusinessProperty<System.Nullable<decimal>>(typeof(hanDokumentHandlowy), new BusinessPropertyInfo<System.Nullable<decimal>>("Pozostalo"));
		public System.Nullable<System.DateTime> TerminPlatnosci
		{
			get { return GetProperty<System.Nullable<System.DateTime>>(TerminPlatnosciProperty); }
			set { SetProperty<System.Nullable<System.DateTime>>(TerminPlatnosciProperty, value); }
		}
		public static BusinessPropertyInfo<System.Nullable<System.DateTime>> TerminPlatnosciProperty = RegisterBusinessProperty<System.Nullable<System.DateTime>>(typeof(hanDokumentHandlowy), new BusinessPropertyInfo<System.Nullable<System.DateTime>>("TerminPlatnosci"));
		public string MiejsceWystawienia
		{
			get { return GetProperty<string>(MiejsceWystawieniaProperty); }
			set { SetProperty<string>(MiejsceWystawieniaProperty, value); }
		}
		public static BusinessPropertyInfo<string> MiejsceWystawieniaProperty = RegisterBusinessProperty<string>(typeof(hanDokumentHandlowy), new BusinessPropertyInfo<string>("MiejsceWystawienia"));
		public string Wystawil
		{
			get { return GetProperty<string>(WystawilProperty); }
			set { SetProperty<string>(WystawilProperty, value); }
		}
		public static BusinessPropertyInfo<string> WystawilProperty = RegisterBusinessProperty<string>(typeof(hanDokumentHandlowy), new BusinessPropertyInfo<string>("Wystawil"));
		public System.Nullable<System.DateTime> DataTransakcji
		{
			get { return GetProperty<System.Nullable<System.DateTime>>(DataTransakcjiProperty); }
			set { SetProperty<System.Nullable<System.DateTime>>(DataTransakcjiProperty, value); }
		}
		public static BusinessPropertyInfo<System.Nullable<System.DateTime>> DataTransakcjiProperty = RegisterBusinessProperty<System.Nullable<System.DateTime>>(typeof(hanDokumentHandlowy), new BusinessPropertyInfo<System.Nullable<System.DateTime>>("DataTransakcji"));
		public string Uwagi
		{
			get { return GetProperty<string>(UwagiProperty); }
			set { SetProperty<string>(UwagiProperty, value); }
		}
		public static BusinessPropertyInfo<string> UwagiProperty = RegisterBusinessProperty<string>(typeof(hanDokumentHandlowy), new BusinessPropertyInfo<string>("Uwagi"));
		public byte[] WersjaRekordu
		{
			get { return GetProperty<byte[]>(WersjaRekorduProperty); }
			set { SetProperty<byte[]>(WersjaRekorduProperty, value); }
		}
		public static BusinessPropertyInfo<byte[]> WersjaRekorduProperty = RegisterBusinessProperty<byte[]>(typeof(hanDokumentHandlowy), new BusinessPropertyInfo<byte[]>("WersjaRekordu"));
		public System.Nullable<System.DateTime> DataOtrzymania
		{
			get { return GetProperty<System.Nullable<System.DateTime>>(DataOtrzymaniaProperty); }
			set { SetProperty<System.Nullable<System.DateTime>>(DataOtrzymaniaProperty, value); }
		}
		public static BusinessPropertyInfo<System.Nullable<System.DateTime>> DataOtrzymaniaProperty = RegisterBusinessProperty<System.Nullable<System.DateTime>>(typeof(hanDokumentHandlowy), new BusinessPropertyInfo<System.Nullable<System.DateTime>>("DataOtrzymania"));
		public bool F
		{
			get { return GetProperty<bool>(FProperty); }
			set { SetProperty<bool>(FProperty, value); }
		}
		public static BusinessPropertyInfo<bool> FProperty = RegisterBusinessProperty<bool>(typeof(hanDokumentHandlowy), new BusinessPropertyInfo<bool>("F"));
		public System.Nullable<long> IdFakturyDoParagonu
		{
			get { return GetProperty<System.Nullable<long>>(IdFakturyDoParagonuProperty); }
			set { SetProperty<System.Nullable<long>>(IdFakturyDoParagonuProperty, value); }
		}
		public static BusinessPropertyInfo<System.Nullable<long>> IdFakturyDoParagonuProperty = RegisterBusinessProperty<System.Nullable<long>>(typeof(hanDokumentHandlowy), new BusinessPropertyInfo<System.Nullable<long>>("IdFakturyDoParagonu"));
		public System.Nullable<long> IdZamowienia
		{
			get { return GetProperty<System.Nullable<long>>(IdZamowieniaProperty); }
			set { SetProperty<System.Nullable<long>>(IdZamowieniaProperty, value); }
		}
		public static BusinessPropertyInfo<System.Nullable<long>> IdZamowieniaProperty = RegisterBusinessProperty<System.Nullable<long>>(typeof(hanDokumentHandlowy), new BusinessPropertyInfo<System.Nullable<long>>("IdZamowienia"));
		public System.Nullable<int> IdPrzyczynyKorekty
		{
			get { return GetProperty<System.Nullable<int>>(IdPrzyczynyKorektyProperty); }
			set { SetProperty<System.Nullable<int>>(IdPrzyczynyKorektyProperty, value); }
		}
		public static BusinessPropertyInfo<System.Nullable<int>> IdPrzyczynyKorektyProperty = RegisterBusinessProperty<System.Nullable<int>>(typeof(hanDokumentHandlowy), new BusinessPropertyInfo<System.Nullable<int>>("IdPrzyczynyKorekty"));
		public System.Nullable<long> IdRachunkuBankowego
		{
			get { return GetProperty<System.Nullable<long>>(IdRachunkuBankowegoProperty); }
			set { SetProperty<System.Nullable<long>>(IdRachunkuBankowegoProperty, value); }
		}
		public static BusinessPropertyInfo<System.Nullable<long>> IdRachunkuBankowegoProperty = RegisterBusinessProperty<System.Nullable<long>>(typeof(hanDokumentHandlowy), new BusinessPropertyInfo<System.Nullable<long>>("IdRachunkuBankowego"));
		public int TypIdentVATKontrahenta
		{
			get { return GetProperty<int>(TypIdentVATKontrahentaProperty); }
			set { SetProperty<int>(TypIdentVATKontrahentaProperty, value); }
		}
		public static BusinessPropertyInfo<int> TypIdentVATKontrahentaProperty = RegisterBusinessProperty<int>(typeof(hanDokumentHandlowy), new BusinessPropertyInfo<int>("TypIdentVATKontrahenta"));
		public int TypIdentVATPlatnika
		{
			get { return GetProperty<int>(TypIdentVATPlatnikaProperty); }
			set { SetProperty<int>(TypIdentVATPlatnikaProperty, value); }
		}
		public static BusinessPropertyInfo<int> TypIdentVATPlatnikaProperty = RegisterBusinessProperty<int>(typeof(hanDokumentHandlowy), new BusinessPropertyInfo<int>("TypIdentVATPlatnika"));
		public System.Nullable<decimal> KursDoDochodowego
		{
			get { return GetProperty<System.Nullable<decimal>>(KursDoDochodowegoProperty); }
			set { SetProperty<System.Nullable<decimal>>(KursDoDochodowegoProperty, value); }
		}
		public static BusinessPropertyInfo<System.Nullable<decimal>> KursDoDochodowegoProperty = RegisterBusinessProperty<System.Nullable<decimal>>(typeof(hanDokumentHandlowy), new BusinessPropertyInfo<System.Nullable<decimal>>("KursDoDochodowego"));
		public System.Nullable<decimal> KursDoVAT
		{
			get { return GetProperty<System.Nullable<decimal>>(KursDoVATProperty); }
			set { SetProperty<System.Nullable<decimal>>(KursDoVATProperty, value); }
		}
		public static BusinessPropertyInfo<System.Nullable<decimal>> KursDoVATProperty = RegisterBusinessProperty<System.Nullable<decimal>>(typeof(hanDokumentHandlowy), new BusinessPropertyInfo<System.Nullable<decimal>>("KursDoVAT"));
		public System.Nullable<decimal> WartoscNettoBazowa
		{
			get { return GetProperty<System.Nullable<decimal>>(WartoscNettoBazowaProperty); }
			set { SetProperty<System.Nullable<decimal>>(WartoscNettoBazowaProperty, value); }
		}
		public static BusinessPropertyInfo<System.Nullable<decimal>> WartoscNettoBazowaProperty = RegisterBusinessProperty<System.Nullable<decimal>>(typeof(hanDokumentHandlowy), new BusinessPropertyInfo<System.Nullable<decimal>>("WartoscNettoBazowa"));
		public System.Nullable<decimal> WartoscBruttoBazowa
		{
			get { return GetProperty<System.Nullable<decimal>>(WartoscBruttoBazowaProperty); }
			set { SetProperty<System.Nullable<decimal>>(WartoscBruttoBazowaProperty, value); }
		}
		public static BusinessPropertyInfo<System.Nullable<decimal>> WartoscBruttoBazowaProperty = RegisterBusinessProperty<System.Nullable<decimal>>(typeof(hanDokumentHandlowy), new BusinessPropertyInfo<System.Nullable<decimal>>("WartoscBruttoBazowa"));
		public bool CzyTaxFree
		{
			get { return GetProperty<bool>(CzyTaxFreeProperty); }
			set { SetProperty<bool>(CzyTaxFreeProperty, value); }
		}
		public static BusinessPropertyInfo<bool> CzyTaxFreeProperty = RegisterBusinessProperty<bool>(typeof(hanDokumentHandlowy), new BusinessPropertyInfo<bool>("CzyTaxFree"));
		public string DokumentTozsamosciPlatnika
		{
			get { return GetProperty<string>(DokumentTozsamosciPlatnikaProperty); }
			set { SetProperty<string>(DokumentTozsamosciPlatnikaProperty, value); }
		}
		public static BusinessPropertyInfo<string> DokumentTozsamosciPlatnikaProperty = RegisterBusinessProperty<string>(typeof(hanDokumentHandlowy), new BusinessPropertyInfo<string>("DokumentTozsamosciPlatnika"));
		public string PanstwoPlatnika
		{
			get { return GetProperty<string>(PanstwoPlatnikaProperty); }
			set { SetProperty<string>(PanstwoPlatnikaProperty, value); }
		}
		public static BusinessPropertyInfo<string> PanstwoPlatnikaProperty = RegisterBusinessProperty<string>(typeof(hanDokumentHandlowy), new BusinessPropertyInfo<string>("PanstwoPlatnika"));
		public System.Nullable<decimal> DoZaplaty
		{
			get { return GetProperty<System.Nullable<decimal>>(DoZaplatyProperty); }
			set { SetProperty<System.Nullable<decimal>>(DoZaplatyProperty, value); }
		}
		public static BusinessPropertyInfo<System.Nullable<decimal>> DoZaplatyProperty = RegisterBusinessProperty<System.Nullable<decimal>>(typeof(hanDokumentHandlowy), new BusinessPropertyInfo<System.Nullable<decimal>>("DoZaplaty"));
		public System.Nullable<decimal> DoZaplatyBazowa
		{
			get { return GetProperty<System.Nullable<decimal>>(DoZaplatyBazowaProperty); }
			set { SetProperty<System.Nullable<decimal>>(DoZaplatyBazowaProperty, value); }
		}
		public static BusinessPropertyInfo<System.Nullable<decimal>> DoZaplatyBazowaProperty = RegisterBusinessProperty<System.Nullable<decimal>>(typeof(hanDokumentHandlowy), new BusinessPropertyInfo<System.Nullable<decimal>>("DoZaplatyBazowa"));
		public string DokTozsamosciPlatnikaWydanyPrzez
		{
			get { return GetProperty<string>(DokTozsamosciPlatnikaWydanyPrzezProperty); }
			set { SetProperty<string>(DokTozsamosciPlatnikaWydanyPrzezProperty, value); }
		}
		public static BusinessPropertyInfo<string> DokTozsamosciPlatnikaWydanyPrzezProperty = RegisterBusinessProperty<string>(typeof(hanDokumentHandlowy), new BusinessPropertyInfo<string>("DokTozsamosciPlatnikaWydanyPrzez"));
		public System.Nullable<System.DateTime> DokTozsamosciPlatnikaWydanyDnia
		{
			get { return GetProperty<System.Nullable<System.DateTime>>(DokTozsamosciPlatnikaWydanyDniaProperty); }
			set { SetProperty<System.Nullable<System.DateTime>>(DokTozsamosciPlatnikaWydanyDniaProperty, value); }
		}
		public static BusinessPropertyInfo<System.Nullable<System.DateTime>> DokTozsamosciPlatnikaWydanyDniaProperty = RegisterBusinessProperty<System.Nullable<System.DateTime>>(typeof(hanDokumentHandlowy), new BusinessPropertyInfo<System.Nullable<System.DateTime>>("DokTozsamosciPlatnikaWydanyDnia"));
		public string NipOdbiorcy
		{
			get { return GetProperty<string>(NipOdbiorcyProperty); }
			set { SetProperty<string>(NipOdbiorcyProperty, value); }
		}
		public static BusinessPropertyInfo<string> NipOdbiorcyProperty = RegisterBusinessProperty<string>(typeof(hanDokumentHandlowy), new BusinessPropertyInfo<string>("NipOdbiorcy"));
		public System.Nullable<long> IdKursu
		{
			get { return GetProperty<System.Nullable<long>>(IdKursuProperty); }
			set { SetProperty<System.Nullable<long>>(IdKursuProperty, value); }
		}
		public static BusinessPropertyInfo<System.Nullable<long>> IdKursuProperty = RegisterBusinessProperty<System.Nullable<long>>(typeof(hanDokumentHandlowy), new BusinessPropertyInfo<System.Nullable<long>>("IdKursu"));
		public System.Nullable<long> IdKursuVAT
		{
			get { return GetProperty<System.Nullable<long>>(IdKursuVATProperty); }
			set { SetProperty<System.Nullable<long>>(IdKursuVATProperty, value); }
		}
		public static BusinessPropertyInfo<System.Nullable<long>> IdKursuVATProperty = RegisterBusinessProperty<System.Nullable<long>>(typeof(hanDokumentHandlowy), new BusinessPropertyInfo<System.Nullable<long>>("IdKursuVAT"));
		public int TypIdentVATOdbiorcy
		{
			get { return GetProperty<int>(TypIdentVATOdbiorcyProperty); }
			set { SetProperty<int>(TypIdentVATOdbiorcyProperty, value); }
		}
		public static BusinessPropertyInfo<int> TypIdentVATOdbiorcyProperty = RegisterBusinessProperty<int>(typeof(hanDokumentHandlowy), new BusinessPropertyInfo<int>("TypIdentVATOdbiorcy"));
		public System.Nullable<int> IdTypuMarza
		{
			get { return GetProperty<System.Nullable<int>>(IdTypuMarzaProperty); }
			set { SetProperty<System.Nullable<int>>(IdTypuMarzaProperty, value); }
		}
		public static BusinessPropertyInfo<System.Nullable<int>> IdTypuMarzaProperty = RegisterBusinessProperty<System.Nullable<int>>(typeof(hanDokumentHandlowy), new BusinessPropertyInfo<System.Nullable<int>>("IdTypuMarza"));
		public System.Nullable<decimal> WagaBrutto
		{
			get { return GetProperty<System.Nullable<decimal>>(WagaBruttoProperty); }
			set { SetProperty<System.Nullable<decimal>>(WagaBruttoProperty, value); }
		}
		public static BusinessPropertyInfo<System.Nullable<decimal>> WagaBruttoProperty = RegisterBusinessProperty<System.Nullable<decimal>>(typeof(hanDokumentHandlowy), new BusinessPropertyInfo<System.Nullable<decimal>>("WagaBrutto"));
		public bool CzyTrojstronnyUE
		{
			get { return GetProperty<bool>(CzyTrojstronnyUEProperty); }
			set { SetProperty<bool>(CzyTrojstronnyUEProperty, value); }
		}
		public static BusinessPropertyInfo<bool> CzyTrojstronnyUEProperty = RegisterBusinessProperty<bool>(typeof(hanDokumentHandlowy), new BusinessPropertyInfo<bool>("CzyTrojstronnyUE"));
		public bool CzyPotwierdzonyUE
		{
			get { return GetProperty<bool>(CzyPotwierdzonyUEProperty); }
			set { SetProperty<bool>(CzyPotwierdzonyUEProperty, value); }
		}
		public static BusinessPropertyInfo<bool> CzyPotwierdzonyUEProperty = RegisterBusinessProperty<bool>(typeof(hanDokumentHandlowy), new BusinessPropertyInfo<bool>("CzyPotwierdzonyUE"));
		public bool CzyWplywaNaFinanse
		{
			get { return GetProperty<bool>(CzyWplywaNaFinanseProperty); }
			set { SetProperty<bool>(CzyWplywaNaFinanseProperty, value); }
		}
		public static BusinessPropertyInfo<bool> CzyWplywaNaFinanseProperty = RegisterBusinessProperty<bool>(typeof(hanDokumentHandlowy), new BusinessPropertyInfo<bool>("CzyWplywaNaFinanse"));
		public System.Nullable<long> IdOpiekuna
		{
			get { return GetProperty<System.Nullable<long>>(IdOpiekunaProperty); }
			set { SetProperty<System.Nullable<long>>(IdOpiekunaProperty, value); }
		}
		public static BusinessPropertyInfo<System.Nullable<long>> IdOpiekunaProperty = RegisterBusinessProperty<System.Nullable<long>>(typeof(hanDokumentHandlowy), new BusinessPropertyInfo<System.Nullable<long>>("IdOpiekuna"));
		public bool CzyBezDokumentuMagazynowego
		{
			get { return GetProperty<bool>(CzyBezDokumentuMagazynowegoProperty); }
			set { SetProperty<bool>(CzyBezDokumentuMagazynowegoProperty, value); }
		}
		public static BusinessPropertyInfo<bool> CzyBezDokumentuMagazynowegoProperty = RegisterBusinessProperty<bool>(typeof(hanDokumentHandlowy), new BusinessPropertyInfo<bool>("CzyBezDokumentuMagazynowego"));
		byte SELTENIX.ERP.Mag.Interfaces.IhanDokumentHandlowyDal.StatusFiskalizacji
		{
			get { return GetProperty<byte>(StatusFiskalizacjiProperty); }
			set { SetProperty<byte>(StatusFiskalizacjiProperty, value); }
		}
		public static BusinessPropertyInfo<byte> StatusFiskalizacjiProperty = RegisterBusinessProperty<byte>(typeof(hanDokumentHandlowy), new BusinessPropertyInfo<byte>("StatusFiskalizacji"));
		public string KodPromocji
		{
			get { return GetProperty<string>(KodPromocjiProperty); }
			set { SetProperty<string>(KodPromocjiProperty, value); }
		}
		public static BusinessPropertyInfo<string> KodPromocjiProperty = RegisterBusinessProperty<string>(typeof(hanDokumentHandlowy), new BusinessPropertyInfo<string>("KodPromocji"));
		public bool OdbiorcaInnyNizKontrahent
		{
			get { return GetProperty<bool>(OdbiorcaInnyNizKontrahentProperty); }
			set { SetProperty<bool>(OdbiorcaInnyNizKontrahentProperty, value); }
		}
		public static BusinessPropertyInfo<bool> OdbiorcaInnyNizKontrahentProperty = RegisterBusinessProperty<bool>(typeof(hanDokumentHandlowy), new BusinessPropertyInfo<bool>("OdbiorcaInnyNizKontrahent"));
		public bool PlatnikInnyNizKontrahent
		{
			get { return GetProperty<bool>(PlatnikInnyNizKontrahentProperty); }
			set { SetProperty<bool>(PlatnikInnyNizKontrahentProperty, value); }
		}
		public static BusinessPropertyInfo<bool> PlatnikInnyNizKontrahentProperty = RegisterBusinessProperty<bool>(typeof(hanDokumentHandlowy), new BusinessPropertyInfo<bool>("PlatnikInnyNizKontrahent"));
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
					Exists = ctx.hanDokumentHandlowys.Any(c => c.IdDokumentu == Id);
			}
		}

		/// <summary>
		/// Czy obiekt hanDokumentHandlowy o podanym identyfikatorze jest w bazie.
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
			ValidationRules.AddRule(SELTENIX.ERP.CslaExtensions.Validation.GinaRules.StringMaxLength, new SELTENIX.ERP.CslaExtensions.Validation.GinaRules.MaxLengthRuleArgs(NumerObcyProperty, 50));
			ValidationRules.AddRule(SELTENIX.ERP.CslaExtensions.Validation.GinaRules.StringMaxLength, new SELTENIX.ERP.CslaExtensions.Validation.GinaRules.MaxLengthRuleArgs(NipKontrahentaProperty, 20));
			ValidationRules.AddRule(SELTENIX.ERP.CslaExtensions.Validation.GinaRules.StringMaxLength, new SELTENIX.ERP.CslaExtensions.Validation.GinaRules.MaxLengthRuleArgs(RegonKontrahentaProperty, 20));
			ValidationRules.AddRule(SELTENIX.ERP.CslaExtensions.Validation.GinaRules.StringMaxLength, new SELTENIX.ERP.CslaExtensions.Validation.GinaRules.MaxLengthRuleArgs(KodPocztowyKontrahentaProperty, 10));
			ValidationRules.AddRule(SELTENIX.ERP.CslaExtensions.Validation.GinaRules.StringMaxLength, new SELTENIX.ERP.CslaExtensions.Validation.GinaRules.MaxLengthRuleArgs(NipPlatnikaProperty, 20));
			ValidationRules.AddRule(SELTENIX.ERP.CslaExtensions.Validation.GinaRules.StringMaxLength, new SELTENIX.ERP.CslaExtensions.Validation.GinaRules.MaxLengthRuleArgs(RegonPlatnikaProperty, 20));
			ValidationRules.AddRule(SELTENIX.ERP.CslaExtensions.Validation.GinaRules.StringMaxLength, new SELTENIX.ERP.CslaExtensions.Validation.GinaRules.MaxLengthRuleArgs(KodPocztowyPlatnikaProperty, 10));
			ValidationRules.AddRule(SELTENIX.ERP.CslaExtensions.Validation.GinaRules.StringMaxLength, new SELTENIX.ERP.CslaExtensions.Validation.GinaRules.MaxLengthRuleArgs(KodPocztowyOdbiorcyProperty, 10));
			ValidationRules.AddRule(SELTENIX.ERP.CslaExtensions.Validation.GinaRules.StringMaxLength, new SELTENIX.ERP.CslaExtensions.Validation.GinaRules.MaxLengthRuleArgs(InnyOpisProperty, 200));
			ValidationRules.AddRule(SELTENIX.ERP.CslaExtensions.Validation.GinaRules.StringMaxLength, new SELTENIX.ERP.CslaExtensions.Validation.GinaRules.MaxLengthRuleArgs(MiejsceWystawieniaProperty, 50));
			ValidationRules.AddRule(SELTENIX.ERP.CslaExtensions.Validation.GinaRules.StringMaxLength, new SELTENIX.ERP.CslaExtensions.Validation.GinaRules.MaxLengthRuleArgs(WystawilProperty, 50));
			ValidationRules.AddRule(SELTENIX.ERP.CslaExtensions.Validation.GinaRules.StringMaxLength, new SELTENIX.ERP.CslaExtensions.Validation.GinaRules.MaxLengthRuleArgs(DokumentTozsamosciPlatnikaProperty, 50));
			ValidationRules.AddRule(SELTENIX.ERP.CslaExtensions.Validation.GinaRules.StringMaxLength, new SELTENIX.ERP.CslaExtensions.Validation.GinaRules.MaxLengthRuleArgs(PanstwoPlatnikaProperty, 100));
			ValidationRules.AddRule(SELTENIX.ERP.CslaExtensions.Validation.GinaRules.StringMaxLength, new SELTENIX.ERP.CslaExtensions.Validation.GinaRules.MaxLengthRuleArgs(DokTozsamosciPlatnikaWydanyPrzezProperty, 100));
			ValidationRules.AddRule(SELTENIX.ERP.CslaExtensions.Validation.GinaRules.StringMaxLength, new SELTENIX.ERP.CslaExtensions.Validation.GinaRules.MaxLengthRuleArgs(NipOdbiorcyProperty, 20));
			ValidationRules.AddRule(SELTENIX.ERP.CslaExtensions.Validation.GinaRules.StringMaxLength, new SELTENIX.ERP.CslaExtensions.Validation.GinaRules.MaxLengthRuleArgs(KodPromocjiProperty, 120));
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

		private void DataPortal_Fetch(SingleCriteria<hanDokumentHandlowy, long> criteria)
		{
			if (_Ctx == null)
			{
				using (DAL.DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
				{
					DAL.hanDokumentHandlowy data = ctx.hanDokumentHandlowys.Where(p => p.IdDokumentu == criteria.Value).Single();
					DataPortal_Fetch(data);
					WczytajDaneDodatkowe(ctx, data);
				}
			}
			else
			{
				DAL.hanDokumentHandlowy data = _Ctx.hanDokumentHandlowys.Where(p => p.IdDokumentu == criteria.Value).Single();
				DataPortal_Fetch(data);
				WczytajDaneDodatkowe(_Ctx, data);
			}
		}

		private void DataPortal_Fetch(DAL.hanDokumentHandlowy data)
		{
			LoadProperty<long>(IdDokumentuProperty, data.IdDokumentu);
			LoadProperty<long>(IdKontrahentaProperty, data.IdKontrahenta);
			LoadProperty<long>(IdPlatnikaProperty, data.IdPlatnika);
			LoadProperty<System.Nullable<long>>(IdOdbiorcyProperty, data.IdOdbiorcy);
			LoadProperty<System.Nullable<int>>(IdTypuDokumentuProperty, data.IdTypuDokumentu);
			LoadProperty<byte>(SposobWyliczaniaDokumentuProperty, data.SposobWyliczaniaDokumentu);
			LoadProperty<System.Nullable<System.DateTime>>(DataWystawieniaProperty, data.DataWystawienia);
			LoadProperty<System.Nullable<System.DateTime>>(DataSprzedazyProperty, data.DataSprzedazy);
			LoadProperty<string>(NumerProperty, data.Numer);
			LoadProperty<string>(NumerObcyProperty, data.NumerObcy);
			LoadProperty<System.Nullable<decimal>>(WartoscNettoProperty, data.WartoscNetto);
			LoadProperty<System.Nullable<decimal>>(WartoscBruttoProperty, data.WartoscBrutto);
			LoadProperty<System.Nullable<decimal>>(NarzutProperty, data.Narzut);
			LoadProperty<System.Nullable<decimal>>(RabatProperty, data.Rabat);
			LoadProperty<System.Nullable<long>>(IdDokOryginalnegoProperty, data.IdDokOryginalnego);
			LoadProperty<System.Nullable<long>>(IdDokKorygowanegoProperty, data.IdDokKorygowanego);
			LoadProperty<string>(NazwaKontrahentaProperty, data.NazwaKontrahenta);
			LoadProperty<string>(NipKontrahentaProperty, data.NipKontrahenta);
			LoadProperty<string>(RegonKontrahentaProperty, data.RegonKontrahenta);
			LoadProperty<string>(UlicaLokalKontrahentaProperty, data.UlicaLokalKontrahenta);
			LoadProperty<string>(MiejscowoscKontrahentaProperty, data.MiejscowoscKontrahenta);
			LoadProperty<string>(KodPocztowyKontrahentaProperty, data.KodPocztowyKontrahenta);
			LoadProperty<string>(NazwaPlatnikaProperty, data.NazwaPlatnika);
			LoadProperty<string>(NipPlatnikaProperty, data.NipPlatnika);
			LoadProperty<string>(RegonPlatnikaProperty, data.RegonPlatnika);
			LoadProperty<string>(UlicaLokalPlatnikaProperty, data.UlicaLokalPlatnika);
			LoadProperty<string>(MiejscowoscPlatnikaProperty, data.MiejscowoscPlatnika);
			LoadProperty<string>(KodPocztowyPlatnikaProperty, data.KodPocztowyPlatnika);
			LoadProperty<string>(NazwaOdbiorcyProperty, data.NazwaOdbiorcy);
			LoadProperty<string>(UlicaLokalOdbiorcyProperty, data.UlicaLokalOdbiorcy);
			LoadProperty<string>(MiejscowoscOdbiorcyProperty, data.MiejscowoscOdbiorcy);
			LoadProperty<string>(KodPocztowyOdbiorcyProperty, data.KodPocztowyOdbiorcy);
			LoadProperty<System.Nullable<int>>(IdWalutyProperty, data.IdWaluty);
			LoadProperty<System.Nullable<long>>(IdLokalizacjiSprzedazyProperty, data.IdLokalizacjiSprzedazy);
			LoadProperty<System.Nullable<long>>(IdLokalizacjiMagazynuProperty, data.IdLokalizacjiMagazynu);
			LoadProperty<System.Nullable<decimal>>(GotowkaProperty, data.Gotowka);
			LoadProperty<System.Nullable<long>>(IdKasyGotowkowejProperty, data.IdKasyGotowkowej);
			LoadProperty<System.Nullable<decimal>>(KartaProperty, data.Karta);
			LoadProperty<System.Nullable<long>>(IdKasyKartyProperty, data.IdKasyKarty);
			LoadProperty<string>(InnyOpisProperty, data.InnyOpis);
			LoadProperty<System.Nullable<decimal>>(InnyProperty, data.Inny);
			LoadProperty<System.Nullable<long>>(IdKasyInnyProperty, data.IdKasyInny);
			LoadProperty<System.Nullable<decimal>>(PozostaloProperty, data.Pozostalo);
			LoadProperty<System.Nullable<System.DateTime>>(TerminPlatnosciProperty, data.TerminPlatnosci);
			LoadProperty<string>(MiejsceWystawieniaProperty, data.MiejsceWystawienia);
			LoadProperty<string>(WystawilProperty, data.Wystawil);
			LoadProperty<System.Nullable<System.DateTime>>(DataTransakcjiProperty, data.DataTransakcji);
			LoadProperty<string>(UwagiProperty, data.Uwagi);
			LoadProperty<byte[]>(WersjaRekorduProperty, DalBinary.Bytes(data.WersjaRekordu));
			LoadProperty<System.Nullable<System.DateTime>>(DataOtrzymaniaProperty, data.DataOtrzymania);
			LoadProperty<bool>(FProperty, data.F);
			LoadProperty<System.Nullable<long>>(IdFakturyDoParagonuProperty, data.IdFakturyDoParagonu);
			LoadProperty<System.Nullable<long>>(IdZamowieniaProperty, data.IdZamowienia);
			LoadProperty<System.Nullable<int>>(IdPrzyczynyKorektyProperty, data.IdPrzyczynyKorekty);
			LoadProperty<System.Nullable<long>>(IdRachunkuBankowegoProperty, data.IdRachunkuBankowego);
			LoadProperty<int>(TypIdentVATKontrahentaProperty, data.TypIdentVATKontrahenta);
			LoadProperty<int>(TypIdentVATPlatnikaProperty, data.TypIdentVATPlatnika);
			LoadProperty<System.Nullable<decimal>>(KursDoDochodowegoProperty, data.KursDoDochodowego);
			LoadProperty<System.Nullable<decimal>>(KursDoVATProperty, data.KursDoVAT);
			LoadProperty<System.Nullable<decimal>>(WartoscNettoBazowaProperty, data.WartoscNettoBazowa);
			LoadProperty<System.Nullable<decimal>>(WartoscBruttoBazowaProperty, data.WartoscBruttoBazowa);
			LoadProperty<bool>(CzyTaxFreeProperty, data.CzyTaxFree);
			LoadProperty<string>(DokumentTozsamosciPlatnikaProperty, data.DokumentTozsamosciPlatnika);
			LoadProperty<string>(PanstwoPlatnikaProperty, data.PanstwoPlatnika);
			LoadProperty<System.Nullable<decimal>>(DoZaplatyProperty, data.DoZaplaty);
			LoadProperty<System.Nullable<decimal>>(DoZaplatyBazowaProperty, data.DoZaplatyBazowa);
			LoadProperty<string>(DokTozsamosciPlatnikaWydanyPrzezProperty, data.DokTozsamosciPlatnikaWydanyPrzez);
			LoadProperty<System.Nullable<System.DateTime>>(DokTozsamosciPlatnikaWydanyDniaProperty, data.DokTozsamosciPlatnikaWydanyDnia);
			LoadProperty<string>(NipOdbiorcyProperty, data.NipOdbiorcy);
			LoadProperty<System.Nullable<long>>(IdKursuProperty, data.IdKursu);
			LoadProperty<System.Nullable<long>>(IdKursuVATProperty, data.IdKursuVAT);
			LoadProperty<int>(TypIdentVATOdbiorcyProperty, data.TypIdentVATOdbiorcy);
			LoadProperty<System.Nullable<int>>(IdTypuMarzaProperty, data.IdTypuMarza);
			LoadProperty<System.Nullable<decimal>>(WagaBruttoProperty, data.WagaBrutto);
			LoadProperty<bool>(CzyTrojstronnyUEProperty, data.CzyTrojstronnyUE);
			LoadProperty<bool>(CzyPotwierdzonyUEProperty, data.CzyPotwierdzonyUE);
			LoadProperty<bool>(CzyWplywaNaFinanseProperty, data.CzyWplywaNaFinanse);
			LoadProperty<System.Nullable<long>>(IdOpiekunaProperty, data.IdOpiekuna);
			LoadProperty<bool>(CzyBezDokumentuMagazynowegoProperty, data.CzyBezDokumentuMagazynowego);
			LoadProperty<byte>(StatusFiskalizacjiProperty, data.StatusFiskalizacji);
			LoadProperty<string>(KodPromocjiProperty, data.KodPromocji);
			LoadProperty<bool>(OdbiorcaInnyNizKontrahentProperty, data.OdbiorcaInnyNizKontrahent);
			LoadProperty<bool>(PlatnikInnyNizKontrahentProperty, data.PlatnikInnyNizKontrahent);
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
			DAL.hanDokumentHandlowy row = new DAL.hanDokumentHandlowy();
			row.IdKontrahenta = ReadProperty<long>(IdKontrahentaProperty);
			row.IdPlatnika = ReadProperty<long>(IdPlatnikaProperty);
			row.IdOdbiorcy = ReadProperty<System.Nullable<long>>(IdOdbiorcyProperty);
			row.IdTypuDokumentu = ReadProperty<System.Nullable<int>>(IdTypuDokumentuProperty);
			row.SposobWyliczaniaDokumentu = ReadProperty<byte>(SposobWyliczaniaDokumentuProperty);
			row.DataWystawienia = ReadProperty<System.Nullable<System.DateTime>>(DataWystawieniaProperty);
			row.DataSprzedazy = ReadProperty<System.Nullable<System.DateTime>>(DataSprzedazyProperty);
			row.Numer = ReadProperty<string>(NumerProperty);
			row.NumerObcy = ReadProperty<string>(NumerObcyProperty);
			row.WartoscNetto = ReadProperty<System.Nullable<decimal>>(WartoscNettoProperty);
			row.WartoscBrutto = ReadProperty<System.Nullable<decimal>>(WartoscBruttoProperty);
			row.Narzut = ReadProperty<System.Nullable<decimal>>(NarzutProperty);
			row.Rabat = ReadProperty<System.Nullable<decimal>>(RabatProperty);
			row.IdDokOryginalnego = ReadProperty<System.Nullable<long>>(IdDokOryginalnegoProperty);
			row.IdDokKorygowanego = ReadProperty<System.Nullable<long>>(IdDokKorygowanegoProperty);
			row.NazwaKontrahenta = ReadProperty<string>(NazwaKontrahentaProperty);
			row.NipKontrahenta = ReadProperty<string>(NipKontrahentaProperty);
			row.RegonKontrahenta = ReadProperty<string>(RegonKontrahentaProperty);
			row.UlicaLokalKontrahenta = ReadProperty<string>(UlicaLokalKontrahentaProperty);
			row.MiejscowoscKontrahenta = ReadProperty<string>(MiejscowoscKontrahentaProperty);
			row.KodPocztowyKontrahenta = ReadProperty<string>(KodPocztowyKontrahentaProperty);
			row.NazwaPlatnika = ReadProperty<string>(NazwaPlatnikaProperty);
			row.NipPlatnika = ReadProperty<string>(NipPlatnikaProperty);
			row.RegonPlatnika = ReadProperty<string>(RegonPlatnikaProperty);
			row.UlicaLokalPlatnika = ReadProperty<string>(UlicaLokalPlatnikaProperty);
			row.MiejscowoscPlatnika = ReadProperty<string>(MiejscowoscPlatnikaProperty);
			row.KodPocztowyPlatnika = ReadProperty<string>(KodPocztowyPlatnikaProperty);
			row.NazwaOdbiorcy = ReadProperty<string>(NazwaOdbiorcyProperty);
			row.UlicaLokalOdbiorcy = ReadProperty<string>(UlicaLokalOdbiorcyProperty);
			row.MiejscowoscOdbiorcy = ReadProperty<string>(MiejscowoscOdbiorcyProperty);
			row.KodPocztowyOdbiorcy = ReadProperty<string>(KodPocztowyOdbiorcyProperty);
			row.IdWaluty = ReadProperty<System.Nullable<int>>(IdWalutyProperty);
			row.IdLokalizacjiSprzedazy = ReadProperty<System.Nullable<long>>(IdLokalizacjiSprzedazyProperty);
			row.IdLokalizacjiMagazynu = ReadProperty<System.Nullable<long>>(IdLokalizacjiMagazynuProperty);
			row.Gotowka = ReadProperty<System.Nullable<decimal>>(GotowkaProperty);
			row.IdKasyGotowkowej = ReadProperty<System.Nullable<long>>(IdKasyGotowkowejProperty);
			row.Karta = ReadProperty<System.Nullable<decimal>>(KartaProperty);
			row.IdKasyKarty = ReadProperty<System.Nullable<long>>(IdKasyKartyProperty);
			row.InnyOpis = ReadProperty<string>(InnyOpisProperty);
			row.Inny = ReadProperty<System.Nullable<decimal>>(InnyProperty);
			row.IdKasyInny = ReadProperty<System.Nullable<long>>(IdKasyInnyProperty);
			row.Pozostalo = ReadProperty<System.Nullable<decimal>>(PozostaloProperty);
			row.TerminPlatnosci = ReadProperty<System.Nullable<System.DateTime>>(TerminPlatnosciProperty);
			row.MiejsceWystawienia = ReadProperty<string>(MiejsceWystawieniaProperty);
			row.Wystawil = ReadProperty<string>(WystawilProperty);
			row.DataTransakcji = ReadProperty<System.Nullable<System.DateTime>>(DataTransakcjiProperty);
			row.Uwagi = ReadProperty<string>(UwagiProperty);
			row.WersjaRekordu = DalBinary.Bin(ReadProperty<byte[]>(WersjaRekorduProperty));
			row.DataOtrzymania = ReadProperty<System.Nullable<System.DateTime>>(DataOtrzymaniaProperty);
			row.F = ReadProperty<bool>(FProperty);
			row.IdFakturyDoParagonu = ReadProperty<System.Nullable<long>>(IdFakturyDoParagonuProperty);
			row.IdZamowienia = ReadProperty<System.Nullable<long>>(IdZamowieniaProperty);
			row.IdPrzyczynyKorekty = ReadProperty<System.Nullable<int>>(IdPrzyczynyKorektyProperty);
			row.IdRachunkuBankowego = ReadProperty<System.Nullable<long>>(IdRachunkuBankowegoProperty);
			row.TypIdentVATKontrahenta = ReadProperty<int>(TypIdentVATKontrahentaProperty);
			row.TypIdentVATPlatnika = ReadProperty<int>(TypIdentVATPlatnikaProperty);
			row.KursDoDochodowego = ReadProperty<System.Nullable<decimal>>(KursDoDochodowegoProperty);
			row.KursDoVAT = ReadProperty<System.Nullable<decimal>>(KursDoVATProperty);
			row.WartoscNettoBazowa = ReadProperty<System.Nullable<decimal>>(WartoscNettoBazowaProperty);
			row.WartoscBruttoBazowa = ReadProperty<System.Nullable<decimal>>(WartoscBruttoBazowaProperty);
			row.CzyTaxFree = ReadProperty<bool>(CzyTaxFreeProperty);
			row.DokumentTozsamosciPlatnika = ReadProperty<string>(DokumentTozsamosciPlatnikaProperty);
			row.PanstwoPlatnika = ReadProperty<string>(PanstwoPlatnikaProperty);
			row.DoZaplaty = ReadProperty<System.Nullable<decimal>>(DoZaplatyProperty);
			row.DoZaplatyBazowa = ReadProperty<System.Nullable<decimal>>(DoZaplatyBazowaProperty);
			row.DokTozsamosciPlatnikaWydanyPrzez = ReadProperty<string>(DokTozsamosciPlatnikaWydanyPrzezProperty);
			row.DokTozsamosciPlatnikaWydanyDnia = ReadProperty<System.Nullable<System.DateTime>>(DokTozsamosciPlatnikaWydanyDniaProperty);
			row.NipOdbiorcy = ReadProperty<string>(NipOdbiorcyProperty);
			row.IdKursu = ReadProperty<System.Nullable<long>>(IdKursuProperty);
			row.IdKursuVAT = ReadProperty<System.Nullable<long>>(IdKursuVATProperty);
			row.TypIdentVATOdbiorcy = ReadProperty<int>(TypIdentVATOdbiorcyProperty);
			row.IdTypuMarza = ReadProperty<System.Nullable<int>>(IdTypuMarzaProperty);
			row.WagaBrutto = ReadProperty<System.Nullable<decimal>>(WagaBruttoProperty);
			row.CzyTrojstronnyUE = ReadProperty<bool>(CzyTrojstronnyUEProperty);
			row.CzyPotwierdzonyUE = ReadProperty<bool>(CzyPotwierdzonyUEProperty);
			row.CzyWplywaNaFinanse = ReadProperty<bool>(CzyWplywaNaFinanseProperty);
			row.IdOpiekuna = ReadProperty<System.Nullable<long>>(IdOpiekunaProperty);
			row.CzyBezDokumentuMagazynowego = ReadProperty<bool>(CzyBezDokumentuMagazynowegoProperty);
			row.StatusFiskalizacji = ReadProperty<byte>(StatusFiskalizacjiProperty);
			row.KodPromocji = ReadProperty<string>(KodPromocjiProperty);
			row.OdbiorcaInnyNizKontrahent = ReadProperty<bool>(OdbiorcaInnyNizKontrahentProperty);
			row.PlatnikInnyNizKontrahent = ReadProperty<bool>(PlatnikInnyNizKontrahentProperty);
			ctx.hanDokumentHandlowys.InsertOnSubmit(row);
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
				DAL.hanDokumentHandlowy row = new DAL.hanDokumentHandlowy();
				row.IdDokumentu = ReadProperty<long>(IdDokumentuProperty);
				row.IdKontrahenta = ReadProperty<long>(IdKontrahentaProperty);
				row.IdPlatnika = ReadProperty<long>(IdPlatnikaProperty);
				row.IdOdbiorcy = ReadProperty<System.Nullable<long>>(IdOdbiorcyProperty);
				row.IdTypuDokumentu = ReadProperty<System.Nullable<int>>(IdTypuDokumentuProperty);
				row.SposobWyliczaniaDokumentu = ReadProperty<byte>(SposobWyliczaniaDokumentuProperty);
				row.DataWystawienia = ReadProperty<System.Nullable<System.DateTime>>(DataWystawieniaProperty);
				row.DataSprzedazy = ReadProperty<System.Nullable<System.DateTime>>(DataSprzedazyProperty);
				row.Numer = ReadProperty<string>(NumerProperty);
				row.NumerObcy = ReadProperty<string>(NumerObcyProperty);
				row.WartoscNetto = ReadProperty<System.Nullable<decimal>>(WartoscNettoProperty);
				row.WartoscBrutto = ReadProperty<System.Nullable<decimal>>(WartoscBruttoProperty);
				row.Narzut = ReadProperty<System.Nullable<decimal>>(NarzutProperty);
				row.Rabat = ReadProperty<System.Nullable<decimal>>(RabatProperty);
				row.IdDokOryginalnego = ReadProperty<System.Nullable<long>>(IdDokOryginalnegoProperty);
				row.IdDokKorygowanego = ReadProperty<System.Nullable<long>>(IdDokKorygowanegoProperty);
				row.NazwaKontrahenta = ReadProperty<string>(NazwaKontrahentaProperty);
				row.NipKontrahenta = ReadProperty<string>(NipKontrahentaProperty);
				row.RegonKontrahenta = ReadProperty<string>(RegonKontrahentaProperty);
				row.UlicaLokalKontrahenta = ReadProperty<string>(UlicaLokalKontrahentaProperty);
				row.MiejscowoscKontrahenta = ReadProperty<string>(MiejscowoscKontrahentaProperty);
				row.KodPocztowyKontrahenta = ReadProperty<string>(KodPocztowyKontrahentaProperty);
				row.NazwaPlatnika = ReadProperty<string>(NazwaPlatnikaProperty);
				row.NipPlatnika = ReadProperty<string>(NipPlatnikaProperty);
				row.RegonPlatnika = ReadProperty<string>(RegonPlatnikaProperty);
				row.UlicaLokalPlatnika = ReadProperty<string>(UlicaLokalPlatnikaProperty);
				row.MiejscowoscPlatnika = ReadProperty<string>(MiejscowoscPlatnikaProperty);
				row.KodPocztowyPlatnika = ReadProperty<string>(KodPocztowyPlatnikaProperty);
				row.NazwaOdbiorcy = ReadProperty<string>(NazwaOdbiorcyProperty);
				row.UlicaLokalOdbiorcy = ReadProperty<string>(UlicaLokalOdbiorcyProperty);
				row.MiejscowoscOdbiorcy = ReadProperty<string>(MiejscowoscOdbiorcyProperty);
				row.KodPocztowyOdbiorcy = ReadProperty<string>(KodPocztowyOdbiorcyProperty);
				row.IdWaluty = ReadProperty<System.Nullable<int>>(IdWalutyProperty);
				row.IdLokalizacjiSprzedazy = ReadProperty<System.Nullable<long>>(IdLokalizacjiSprzedazyProperty);
				row.IdLokalizacjiMagazynu = ReadProperty<System.Nullable<long>>(IdLokalizacjiMagazynuProperty);
				row.Gotowka = ReadProperty<System.Nullable<decimal>>(GotowkaProperty);
				row.IdKasyGotowkowej = ReadProperty<System.Nullable<long>>(IdKasyGotowkowejProperty);
				row.Karta = ReadProperty<System.Nullable<decimal>>(KartaProperty);
				row.IdKasyKarty = ReadProperty<System.Nullable<long>>(IdKasyKartyProperty);
				row.InnyOpis = ReadProperty<string>(InnyOpisProperty);
				row.Inny = ReadProperty<System.Nullable<decimal>>(InnyProperty);
				row.IdKasyInny = ReadProperty<System.Nullable<long>>(IdKasyInnyProperty);
				row.Pozostalo = ReadProperty<System.Nullable<decimal>>(PozostaloProperty);
				row.TerminPlatnosci = ReadProperty<System.Nullable<System.DateTime>>(TerminPlatnosciProperty);
				row.MiejsceWystawienia = ReadProperty<string>(MiejsceWystawieniaProperty);
				row.Wystawil = ReadProperty<string>(WystawilProperty);
				row.DataTransakcji = ReadProperty<System.Nullable<System.DateTime>>(DataTransakcjiProperty);
				row.Uwagi = ReadProperty<string>(UwagiProperty);
				row.WersjaRekordu = DalBinary.Bin(ReadProperty<byte[]>(WersjaRekorduProperty));
				row.DataOtrzymania = ReadProperty<System.Nullable<System.DateTime>>(DataOtrzymaniaProperty);
				row.F = ReadProperty<bool>(FProperty);
				row.IdFakturyDoParagonu = ReadProperty<System.Nullable<long>>(IdFakturyDoParagonuProperty);
				row.IdZamowienia = ReadProperty<System.Nullable<long>>(IdZamowieniaProperty);
				row.IdPrzyczynyKorekty = ReadProperty<System.Nullable<int>>(IdPrzyczynyKorektyProperty);
				row.IdRachunkuBankowego = ReadProperty<System.Nullable<long>>(IdRachunkuBankowegoProperty);
				row.TypIdentVATKontrahenta = ReadProperty<int>(TypIdentVATKontrahentaProperty);
				row.TypIdentVATPlatnika = ReadProperty<int>(TypIdentVATPlatnikaProperty);
				row.KursDoDochodowego = ReadProperty<System.Nullable<decimal>>(KursDoDochodowegoProperty);
				row.KursDoVAT = ReadProperty<System.Nullable<decimal>>(KursDoVATProperty);
				row.WartoscNettoBazowa = ReadProperty<System.Nullable<decimal>>(WartoscNettoBazowaProperty);
				row.WartoscBruttoBazowa = ReadProperty<System.Nullable<decimal>>(WartoscBruttoBazowaProperty);
				row.CzyTaxFree = ReadProperty<bool>(CzyTaxFreeProperty);
				row.DokumentTozsamosciPlatnika = ReadProperty<string>(DokumentTozsamosciPlatnikaProperty);
				row.PanstwoPlatnika = ReadProperty<string>(PanstwoPlatnikaProperty);
				row.DoZaplaty = ReadProperty<System.Nullable<decimal>>(DoZaplatyProperty);
				row.DoZaplatyBazowa = ReadProperty<System.Nullable<decimal>>(DoZaplatyBazowaProperty);
				row.DokTozsamosciPlatnikaWydanyPrzez = ReadProperty<string>(DokTozsamosciPlatnikaWydanyPrzezProperty);
				row.DokTozsamosciPlatnikaWydanyDnia = ReadProperty<System.Nullable<System.DateTime>>(DokTozsamosciPlatnikaWydanyDniaProperty);
				row.NipOdbiorcy = ReadProperty<string>(NipOdbiorcyProperty);
				row.IdKursu = ReadProperty<System.Nullable<long>>(IdKursuProperty);
				row.IdKursuVAT = ReadProperty<System.Nullable<long>>(IdKursuVATProperty);
				row.TypIdentVATOdbiorcy = ReadProperty<int>(TypIdentVATOdbiorcyProperty);
				row.IdTypuMarza = ReadProperty<System.Nullable<int>>(IdTypuMarzaProperty);
				row.WagaBrutto = ReadProperty<System.Nullable<decimal>>(WagaBruttoProperty);
				row.CzyTrojstronnyUE = ReadProperty<bool>(CzyTrojstronnyUEProperty);
				row.CzyPotwierdzonyUE = ReadProperty<bool>(CzyPotwierdzonyUEProperty);
				row.CzyWplywaNaFinanse = ReadProperty<bool>(CzyWplywaNaFinanseProperty);
				row.IdOpiekuna = ReadProperty<System.Nullable<long>>(IdOpiekunaProperty);
				row.CzyBezDokumentuMagazynowego = ReadProperty<bool>(CzyBezDokumentuMagazynowegoProperty);
				row.StatusFiskalizacji = ReadProperty<byte>(StatusFiskalizacjiProperty);
				row.KodPromocji = ReadProperty<string>(KodPromocjiProperty);
				row.OdbiorcaInnyNizKontrahent = ReadProperty<bool>(OdbiorcaInnyNizKontrahentProperty);
				row.PlatnikInnyNizKontrahent = ReadProperty<bool>(PlatnikInnyNizKontrahentProperty);
				ctx.hanDokumentHandlowys.Attach(row, true);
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
			DAL.hanDokumentHandlowy row = new DAL.hanDokumentHandlowy();
			row.IdDokumentu = ReadProperty<long>(IdDokumentuProperty);
			row.IdKontrahenta = ReadProperty<long>(IdKontrahentaProperty);
			row.IdPlatnika = ReadProperty<long>(IdPlatnikaProperty);
			row.IdOdbiorcy = ReadProperty<System.Nullable<long>>(IdOdbiorcyProperty);
			row.IdTypuDokumentu = ReadProperty<System.Nullable<int>>(IdTypuDokumentuProperty);
			row.SposobWyliczaniaDokumentu = ReadProperty<byte>(SposobWyliczaniaDokumentuProperty);
			row.DataWystawienia = ReadProperty<System.Nullable<System.DateTime>>(DataWystawieniaProperty);
			row.DataSprzedazy = ReadProperty<System.Nullable<System.DateTime>>(DataSprzedazyProperty);
			row.Numer = ReadProperty<string>(NumerProperty);
			row.NumerObcy = ReadProperty<string>(NumerObcyProperty);
			row.WartoscNetto = ReadProperty<System.Nullable<decimal>>(WartoscNettoProperty);
			row.WartoscBrutto = ReadProperty<System.Nullable<decimal>>(WartoscBruttoProperty);
			row.Narzut = ReadProperty<System.Nullable<decimal>>(NarzutProperty);
			row.Rabat = ReadProperty<System.Nullable<decimal>>(RabatProperty);
			row.IdDokOryginalnego = ReadProperty<System.Nullable<long>>(IdDokOryginalnegoProperty);
			row.IdDokKorygowanego = ReadProperty<System.Nullable<long>>(IdDokKorygowanegoProperty);
			row.NazwaKontrahenta = ReadProperty<string>(NazwaKontrahentaProperty);
			row.NipKontrahenta = ReadProperty<string>(NipKontrahentaProperty);
			row.RegonKontrahenta = ReadProperty<string>(RegonKontrahentaProperty);
			row.UlicaLokalKontrahenta = ReadProperty<string>(UlicaLokalKontrahentaProperty);
			row.MiejscowoscKontrahenta = ReadProperty<string>(MiejscowoscKontrahentaProperty);
			row.KodPocztowyKontrahenta = ReadProperty<string>(KodPocztowyKontrahentaProperty);
			row.NazwaPlatnika = ReadProperty<string>(NazwaPlatnikaProperty);
			row.NipPlatnika = ReadProperty<string>(NipPlatnikaProperty);
			row.RegonPlatnika = ReadProperty<string>(RegonPlatnikaProperty);
			row.UlicaLokalPlatnika = ReadProperty<string>(UlicaLokalPlatnikaProperty);
			row.MiejscowoscPlatnika = ReadProperty<string>(MiejscowoscPlatnikaProperty);
			row.KodPocztowyPlatnika = ReadProperty<string>(KodPocztowyPlatnikaProperty);
			row.NazwaOdbiorcy = ReadProperty<string>(NazwaOdbiorcyProperty);
			row.UlicaLokalOdbiorcy = ReadProperty<string>(UlicaLokalOdbiorcyProperty);
			row.MiejscowoscOdbiorcy = ReadProperty<string>(MiejscowoscOdbiorcyProperty);
			row.KodPocztowyOdbiorcy = ReadProperty<string>(KodPocztowyOdbiorcyProperty);
			row.IdWaluty = ReadProperty<System.Nullable<int>>(IdWalutyProperty);
			row.IdLokalizacjiSprzedazy = ReadProperty<System.Nullable<long>>(IdLokalizacjiSprzedazyProperty);
			row.IdLokalizacjiMagazynu = ReadProperty<System.Nullable<long>>(IdLokalizacjiMagazynuProperty);
			row.Gotowka = ReadProperty<System.Nullable<decimal>>(GotowkaProperty);
			row.IdKasyGotowkowej = ReadProperty<System.Nullable<long>>(IdKasyGotowkowejProperty);
			row.Karta = ReadProperty<System.Nullable<decimal>>(KartaProperty);
			row.IdKasyKarty = ReadProperty<System.Nullable<long>>(IdKasyKartyProperty);
			row.InnyOpis = ReadProperty<string>(InnyOpisProperty);
			row.Inny = ReadProperty<System.Nullable<decimal>>(InnyProperty);
			row.IdKasyInny = ReadProperty<System.Nullable<long>>(IdKasyInnyProperty);
			row.Pozostalo = ReadProperty<System.Nullable<decimal>>(PozostaloProperty);
			row.TerminPlatnosci = ReadProperty<System.Nullable<System.DateTime>>(TerminPlatnosciProperty);
			row.MiejsceWystawienia = ReadProperty<string>(MiejsceWystawieniaProperty);
			row.Wystawil = ReadProperty<string>(WystawilProperty);
			row.DataTransakcji = ReadProperty<System.Nullable<System.DateTime>>(DataTransakcjiProperty);
			row.Uwagi = ReadProperty<string>(UwagiProperty);
			row.WersjaRekordu = DalBinary.Bin(ReadProperty<byte[]>(WersjaRekorduProperty));
			row.DataOtrzymania = ReadProperty<System.Nullable<System.DateTime>>(DataOtrzymaniaProperty);
			row.F = ReadProperty<bool>(FProperty);
			row.IdFakturyDoParagonu = ReadProperty<System.Nullable<long>>(IdFakturyDoParagonuProperty);
			row.IdZamowienia = ReadProperty<System.Nullable<long>>(IdZamowieniaProperty);
			row.IdPrzyczynyKorekty = ReadProperty<System.Nullable<int>>(IdPrzyczynyKorektyProperty);
			row.IdRachunkuBankowego = ReadProperty<System.Nullable<long>>(IdRachunkuBankowegoProperty);
			row.TypIdentVATKontrahenta = ReadProperty<int>(TypIdentVATKontrahentaProperty);
			row.TypIdentVATPlatnika = ReadProperty<int>(TypIdentVATPlatnikaProperty);
			row.KursDoDochodowego = ReadProperty<System.Nullable<decimal>>(KursDoDochodowegoProperty);
			row.KursDoVAT = ReadProperty<System.Nullable<decimal>>(KursDoVATProperty);
			row.WartoscNettoBazowa = ReadProperty<System.Nullable<decimal>>(WartoscNettoBazowaProperty);
			row.WartoscBruttoBazowa = ReadProperty<System.Nullable<decimal>>(WartoscBruttoBazowaProperty);
			row.CzyTaxFree = ReadProperty<bool>(CzyTaxFreeProperty);
			row.DokumentTozsamosciPlatnika = ReadProperty<string>(DokumentTozsamosciPlatnikaProperty);
			row.PanstwoPlatnika = ReadProperty<string>(PanstwoPlatnikaProperty);
			row.DoZaplaty = ReadProperty<System.Nullable<decimal>>(DoZaplatyProperty);
			row.DoZaplatyBazowa = ReadProperty<System.Nullable<decimal>>(DoZaplatyBazowaProperty);
			row.DokTozsamosciPlatnikaWydanyPrzez = ReadProperty<string>(DokTozsamosciPlatnikaWydanyPrzezProperty);
			row.DokTozsamosciPlatnikaWydanyDnia = ReadProperty<System.Nullable<System.DateTime>>(DokTozsamosciPlatnikaWydanyDniaProperty);
			row.NipOdbiorcy = ReadProperty<string>(NipOdbiorcyProperty);
			row.IdKursu = ReadProperty<System.Nullable<long>>(IdKursuProperty);
			row.IdKursuVAT = ReadProperty<System.Nullable<long>>(IdKursuVATProperty);
			row.TypIdentVATOdbiorcy = ReadProperty<int>(TypIdentVATOdbiorcyProperty);
			row.IdTypuMarza = ReadProperty<System.Nullable<int>>(IdTypuMarzaProperty);
			row.WagaBrutto = ReadProperty<System.Nullable<decimal>>(WagaBruttoProperty);
			row.CzyTrojstronnyUE = ReadProperty<bool>(CzyTrojstronnyUEProperty);
			row.CzyPotwierdzonyUE = ReadProperty<bool>(CzyPotwierdzonyUEProperty);
			row.CzyWplywaNaFinanse = ReadProperty<bool>(CzyWplywaNaFinanseProperty);
			row.IdOpiekuna = ReadProperty<System.Nullable<long>>(IdOpiekunaProperty);
			row.CzyBezDokumentuMagazynowego = ReadProperty<bool>(CzyBezDokumentuMagazynowegoProperty);
			row.StatusFiskalizacji = ReadProperty<byte>(StatusFiskalizacjiProperty);
			row.KodPromocji = ReadProperty<string>(KodPromocjiProperty);
			row.OdbiorcaInnyNizKontrahent = ReadProperty<bool>(OdbiorcaInnyNizKontrahentProperty);
			row.PlatnikInnyNizKontrahent = ReadProperty<bool>(PlatnikInnyNizKontrahentProperty);
			ctx.hanDokumentHandlowys.Attach(row);
			ctx.hanDokumentHandlowys.DeleteOnSubmit(row);
			ctx.SubmitChanges();
		}

		private void DataPortal_Delete(hanDokumentHandlowy item)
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
