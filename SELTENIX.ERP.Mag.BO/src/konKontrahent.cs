//--------------------------------------------------------------------------
// SELTENIX.ERP.Mag.BO.konKontrahent
// konKontrahent
//
// Business object over the [dbo].[konKontrahent] row (the module's generated pattern: see Tag/EDI BO).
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
	public partial class konKontrahent : BOBase<konKontrahent>, SELTENIX.ERP.Mag.Interfaces.IkonKontrahentDal
	{
		#region Ctor

		/// <summary>
		/// Prywatny konstruktor - obiekty tworzone są przez metody fabrykujące.
		/// </summary>
		private konKontrahent()
		{
		}

		#endregion

		#region Factory Methods

		/// <summary>
		/// Tworzy nowy obiekt konKontrahent.
		/// </summary>
		public static konKontrahent New()
		{
			konKontrahent obj = null;
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
				obj = new konKontrahent();
				obj.DataPortal_Create();
			}
			else
				obj = DataPortal.Create<konKontrahent>();
			obj.MarkClean();
			return obj;
		}

		/// <summary>
		/// Tworzy nowy obiekt jako dziecko.
		/// </summary>
		public static konKontrahent NewChild()
		{
			konKontrahent obj = New();
			obj.MarkAsChild();
			return obj;
		}

		/// <summary>
		/// Pobiera obiekt konKontrahent.
		/// </summary>
		public static konKontrahent Get(long id)
		{
			konKontrahent obj = null;
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
				obj = new konKontrahent();
				obj.DataPortal_Fetch(new SingleCriteria<konKontrahent, long>(id));
			}
			else
				obj = DataPortal.Fetch<konKontrahent>(new SingleCriteria<konKontrahent, long>(id));
			obj.MarkOld();
			return obj;
		}

		/// <summary>
		/// Pobiera obiekt konKontrahent kontekstem danych wywołującego (na serwerze).
		/// </summary>
		public static konKontrahent Get(long id, DAL.DaLinqDataContext ctx)
		{
			konKontrahent obj = null;
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
				obj = new konKontrahent();
				obj.Ctx = ctx;
				obj.DataPortal_Fetch(new SingleCriteria<konKontrahent, long>(id));
			}
			else
				obj = DataPortal.Fetch<konKontrahent>(new SingleCriteria<konKontrahent, long>(id));
			obj.MarkOld();
			return obj;
		}

		/// <summary>
		/// Pobiera obiekt konKontrahent jako dziecko.
		/// </summary>
		public static konKontrahent GetChild(long id)
		{
			konKontrahent obj = Get(id);
			obj.MarkAsChild();
			return obj;
		}

		/// <summary>
		/// Obiekt konKontrahent z wiersza odczytanego wcześniej z bazy.
		/// </summary>
		public static konKontrahent Get(DAL.getkonKontrahentResult data)
		{
			konKontrahent obj = new konKontrahent();
			obj.DataPortal_Fetch(data);
			obj.MarkOld();
			return obj;
		}

		internal static konKontrahent GetChild(DAL.getkonKontrahentResult data)
		{
			konKontrahent obj = new konKontrahent();
			obj.DataPortal_Fetch(data);
			obj.MarkAsChild();
			obj.MarkOld();
			return obj;
		}

		/// <summary>
		/// Zapisuje aktualny obiekt konKontrahent; a child is saved by the data portal itself.
		/// </summary>
		public override konKontrahent Save()
		{
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
			{
				if (IsNew) DataPortal_Insert(); else DataPortal_Update();
				MarkOld();
				return this;
			}
			if (!IsChild)
				return base.Save();
			return DataPortal.Update<konKontrahent>(this);
		}

		/// <summary>
		/// Usuwa aktualny obiekt konKontrahent z bazy.
		/// </summary>
		public override void Delete()
		{
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
				DataPortal_DeleteSelf();
			else
				DataPortal.Delete<konKontrahent>(this);
		}

		/// <summary>
		/// Usuwa obiekt konKontrahent.
		/// </summary>
		public static void Delete(konKontrahent item)
		{
			if (ApplicationContext.LogicalExecutionLocation == ApplicationContext.LogicalExecutionLocations.Server)
				item.DataPortal_DeleteSelf();
			else
				DataPortal.Delete<konKontrahent>(item);
		}

		#endregion

		#region Properties
		public long IdKontrahenta
		{
			get { return GetProperty<long>(IdKontrahentaProperty); }
		}
		public static BusinessPropertyInfo<long> IdKontrahentaProperty = RegisterBusinessProperty<long>(typeof(konKontrahent), new BusinessPropertyInfo<long>("IdKontrahenta"));
		public string Nazwa
		{
			get { return GetProperty<string>(NazwaProperty); }
			set { SetProperty<string>(NazwaProperty, value); }
		}
		public static BusinessPropertyInfo<string> NazwaProperty = RegisterBusinessProperty<string>(typeof(konKontrahent), new BusinessPropertyInfo<string>("Nazwa"));
		public string NazwaKrotka
		{
			get { return GetProperty<string>(NazwaKrotkaProperty); }
			set { SetProperty<string>(NazwaKrotkaProperty, value); }
		}
		public static BusinessPropertyInfo<string> NazwaKrotkaProperty = RegisterBusinessProperty<string>(typeof(konKontrahent), new BusinessPropertyInfo<string>("NazwaKrotka"));
		public string NIP
		{
			get { return GetProperty<string>(NIPProperty); }
			set { SetProperty<string>(NIPProperty, value); }
		}
		public static BusinessPropertyInfo<string> NIPProperty = RegisterBusinessProperty<string>(typeof(konKontrahent), new BusinessPropertyInfo<string>("NIP"));
		public string Regon
		{
			get { return GetProperty<string>(RegonProperty); }
			set { SetProperty<string>(RegonProperty, value); }
		}
		public static BusinessPropertyInfo<string> RegonProperty = RegisterBusinessProperty<string>(typeof(konKontrahent), new BusinessPropertyInfo<string>("Regon"));
		public System.Nullable<long> IdAdresu
		{
			get { return GetProperty<System.Nullable<long>>(IdAdresuProperty); }
			set { SetProperty<System.Nullable<long>>(IdAdresuProperty, value); }
		}
		public static BusinessPropertyInfo<System.Nullable<long>> IdAdresuProperty = RegisterBusinessProperty<System.Nullable<long>>(typeof(konKontrahent), new BusinessPropertyInfo<System.Nullable<long>>("IdAdresu"));
		public string KRS
		{
			get { return GetProperty<string>(KRSProperty); }
			set { SetProperty<string>(KRSProperty, value); }
		}
		public static BusinessPropertyInfo<string> KRSProperty = RegisterBusinessProperty<string>(typeof(konKontrahent), new BusinessPropertyInfo<string>("KRS"));
		public System.Nullable<int> IdGrupy
		{
			get { return GetProperty<System.Nullable<int>>(IdGrupyProperty); }
			set { SetProperty<System.Nullable<int>>(IdGrupyProperty, value); }
		}
		public static BusinessPropertyInfo<System.Nullable<int>> IdGrupyProperty = RegisterBusinessProperty<System.Nullable<int>>(typeof(konKontrahent), new BusinessPropertyInfo<System.Nullable<int>>("IdGrupy"));
		public bool CzyPodatnikUE
		{
			get { return GetProperty<bool>(CzyPodatnikUEProperty); }
			set { SetProperty<bool>(CzyPodatnikUEProperty, value); }
		}
		public static BusinessPropertyInfo<bool> CzyPodatnikUEProperty = RegisterBusinessProperty<bool>(typeof(konKontrahent), new BusinessPropertyInfo<bool>("CzyPodatnikUE"));
		public System.Nullable<long> IdAdresuKorespondencyjnego
		{
			get { return GetProperty<System.Nullable<long>>(IdAdresuKorespondencyjnegoProperty); }
			set { SetProperty<System.Nullable<long>>(IdAdresuKorespondencyjnegoProperty, value); }
		}
		public static BusinessPropertyInfo<System.Nullable<long>> IdAdresuKorespondencyjnegoProperty = RegisterBusinessProperty<System.Nullable<long>>(typeof(konKontrahent), new BusinessPropertyInfo<System.Nullable<long>>("IdAdresuKorespondencyjnego"));
		public System.Nullable<long> IdAdresuWysylki
		{
			get { return GetProperty<System.Nullable<long>>(IdAdresuWysylkiProperty); }
			set { SetProperty<System.Nullable<long>>(IdAdresuWysylkiProperty, value); }
		}
		public static BusinessPropertyInfo<System.Nullable<long>> IdAdresuWysylkiProperty = RegisterBusinessProperty<System.Nullable<long>>(typeof(konKontrahent), new BusinessPropertyInfo<System.Nullable<long>>("IdAdresuWysylki"));
		public System.Nullable<int> IdTypuCeny
		{
			get { return GetProperty<System.Nullable<int>>(IdTypuCenyProperty); }
			set { SetProperty<System.Nullable<int>>(IdTypuCenyProperty, value); }
		}
		public static BusinessPropertyInfo<System.Nullable<int>> IdTypuCenyProperty = RegisterBusinessProperty<System.Nullable<int>>(typeof(konKontrahent), new BusinessPropertyInfo<System.Nullable<int>>("IdTypuCeny"));
		public System.Nullable<bool> CzyPlatnikVat
		{
			get { return GetProperty<System.Nullable<bool>>(CzyPlatnikVatProperty); }
			set { SetProperty<System.Nullable<bool>>(CzyPlatnikVatProperty, value); }
		}
		public static BusinessPropertyInfo<System.Nullable<bool>> CzyPlatnikVatProperty = RegisterBusinessProperty<System.Nullable<bool>>(typeof(konKontrahent), new BusinessPropertyInfo<System.Nullable<bool>>("CzyPlatnikVat"));
		public System.Nullable<long> IdOpiekuna
		{
			get { return GetProperty<System.Nullable<long>>(IdOpiekunaProperty); }
			set { SetProperty<System.Nullable<long>>(IdOpiekunaProperty, value); }
		}
		public static BusinessPropertyInfo<System.Nullable<long>> IdOpiekunaProperty = RegisterBusinessProperty<System.Nullable<long>>(typeof(konKontrahent), new BusinessPropertyInfo<System.Nullable<long>>("IdOpiekuna"));
		public System.Nullable<int> IdBranzy
		{
			get { return GetProperty<System.Nullable<int>>(IdBranzyProperty); }
			set { SetProperty<System.Nullable<int>>(IdBranzyProperty, value); }
		}
		public static BusinessPropertyInfo<System.Nullable<int>> IdBranzyProperty = RegisterBusinessProperty<System.Nullable<int>>(typeof(konKontrahent), new BusinessPropertyInfo<System.Nullable<int>>("IdBranzy"));
		public System.Nullable<int> IloscPracownikow
		{
			get { return GetProperty<System.Nullable<int>>(IloscPracownikowProperty); }
			set { SetProperty<System.Nullable<int>>(IloscPracownikowProperty, value); }
		}
		public static BusinessPropertyInfo<System.Nullable<int>> IloscPracownikowProperty = RegisterBusinessProperty<System.Nullable<int>>(typeof(konKontrahent), new BusinessPropertyInfo<System.Nullable<int>>("IloscPracownikow"));
		public System.Nullable<decimal> DomyslnyRabat
		{
			get { return GetProperty<System.Nullable<decimal>>(DomyslnyRabatProperty); }
			set { SetProperty<System.Nullable<decimal>>(DomyslnyRabatProperty, value); }
		}
		public static BusinessPropertyInfo<System.Nullable<decimal>> DomyslnyRabatProperty = RegisterBusinessProperty<System.Nullable<decimal>>(typeof(konKontrahent), new BusinessPropertyInfo<System.Nullable<decimal>>("DomyslnyRabat"));
		public System.Nullable<decimal> KredytKupiecki
		{
			get { return GetProperty<System.Nullable<decimal>>(KredytKupieckiProperty); }
			set { SetProperty<System.Nullable<decimal>>(KredytKupieckiProperty, value); }
		}
		public static BusinessPropertyInfo<System.Nullable<decimal>> KredytKupieckiProperty = RegisterBusinessProperty<System.Nullable<decimal>>(typeof(konKontrahent), new BusinessPropertyInfo<System.Nullable<decimal>>("KredytKupiecki"));
		public System.Nullable<decimal> KredytDlaPrzeterminowanych
		{
			get { return GetProperty<System.Nullable<decimal>>(KredytDlaPrzeterminowanychProperty); }
			set { SetProperty<System.Nullable<decimal>>(KredytDlaPrzeterminowanychProperty, value); }
		}
		public static BusinessPropertyInfo<System.Nullable<decimal>> KredytDlaPrzeterminowanychProperty = RegisterBusinessProperty<System.Nullable<decimal>>(typeof(konKontrahent), new BusinessPropertyInfo<System.Nullable<decimal>>("KredytDlaPrzeterminowanych"));
		public System.Nullable<byte> KredytBlokada
		{
			get { return GetProperty<System.Nullable<byte>>(KredytBlokadaProperty); }
			set { SetProperty<System.Nullable<byte>>(KredytBlokadaProperty, value); }
		}
		public static BusinessPropertyInfo<System.Nullable<byte>> KredytBlokadaProperty = RegisterBusinessProperty<System.Nullable<byte>>(typeof(konKontrahent), new BusinessPropertyInfo<System.Nullable<byte>>("KredytBlokada"));
		public System.Nullable<int> IdZrodlaPozyskania
		{
			get { return GetProperty<System.Nullable<int>>(IdZrodlaPozyskaniaProperty); }
			set { SetProperty<System.Nullable<int>>(IdZrodlaPozyskaniaProperty, value); }
		}
		public static BusinessPropertyInfo<System.Nullable<int>> IdZrodlaPozyskaniaProperty = RegisterBusinessProperty<System.Nullable<int>>(typeof(konKontrahent), new BusinessPropertyInfo<System.Nullable<int>>("IdZrodlaPozyskania"));
		public System.Nullable<System.DateTime> DataPozyskania
		{
			get { return GetProperty<System.Nullable<System.DateTime>>(DataPozyskaniaProperty); }
			set { SetProperty<System.Nullable<System.DateTime>>(DataPozyskaniaProperty, value); }
		}
		public static BusinessPropertyInfo<System.Nullable<System.DateTime>> DataPozyskaniaProperty = RegisterBusinessProperty<System.Nullable<System.DateTime>>(typeof(konKontrahent), new BusinessPropertyInfo<System.Nullable<System.DateTime>>("DataPozyskania"));
		public System.Nullable<int> TerminNaleznosci
		{
			get { return GetProperty<System.Nullable<int>>(TerminNaleznosciProperty); }
			set { SetProperty<System.Nullable<int>>(TerminNaleznosciProperty, value); }
		}
		public static BusinessPropertyInfo<System.Nullable<int>> TerminNaleznosciProperty = RegisterBusinessProperty<System.Nullable<int>>(typeof(konKontrahent), new BusinessPropertyInfo<System.Nullable<int>>("TerminNaleznosci"));
		public string Uwagi
		{
			get { return GetProperty<string>(UwagiProperty); }
			set { SetProperty<string>(UwagiProperty, value); }
		}
		public static BusinessPropertyInfo<string> UwagiProperty = RegisterBusinessProperty<string>(typeof(konKontrahent), new BusinessPropertyInfo<string>("Uwagi"));
		public string Komunikat
		{
			get { return GetProperty<string>(KomunikatProperty); }
			set { SetProperty<string>(KomunikatProperty, value); }
		}
		public static BusinessPropertyInfo<string> KomunikatProperty = RegisterBusinessProperty<string>(typeof(konKontrahent), new BusinessPropertyInfo<string>("Komunikat"));
		public System.Nullable<bool> KomunikatZawsze
		{
			get { return GetProperty<System.Nullable<bool>>(KomunikatZawszeProperty); }
			set { SetProperty<System.Nullable<bool>>(KomunikatZawszeProperty, value); }
		}
		public static BusinessPropertyInfo<System.Nullable<bool>> KomunikatZawszeProperty = RegisterBusinessProperty<System.Nullable<bool>>(typeof(konKontrahent), new BusinessPropertyInfo<System.Nullable<bool>>("KomunikatZawsze"));
		public System.Nullable<System.DateTime> KomunikatOd
		{
			get { return GetProperty<System.Nullable<System.DateTime>>(KomunikatOdProperty); }
			set { SetProperty<System.Nullable<System.DateTime>>(KomunikatOdProperty, value); }
		}
		public static BusinessPropertyInfo<System.Nullable<System.DateTime>> KomunikatOdProperty = RegisterBusinessProperty<System.Nullable<System.DateTime>>(typeof(konKontrahent), new BusinessPropertyInfo<System.Nullable<System.DateTime>>("KomunikatOd"));
		public System.Nullable<System.DateTime> KomunikatDo
		{
			get { return GetProperty<System.Nullable<System.DateTime>>(KomunikatDoProperty); }
			set { SetProperty<System.Nullable<System.DateTime>>(KomunikatDoProperty, value); }
		}
		public static BusinessPropertyInfo<System.Nullable<System.DateTime>> KomunikatDoProperty = RegisterBusinessProperty<System.Nullable<System.DateTime>>(typeof(konKontrahent), new BusinessPropertyInfo<System.Nullable<System.DateTime>>("KomunikatDo"));
		public System.Nullable<bool> KomunikatPokaz
		{
			get { return GetProperty<System.Nullable<bool>>(KomunikatPokazProperty); }
			set { SetProperty<System.Nullable<bool>>(KomunikatPokazProperty, value); }
		}
		public static BusinessPropertyInfo<System.Nullable<bool>> KomunikatPokazProperty = RegisterBusinessProperty<System.Nullable<bool>>(typeof(konKontrahent), new BusinessPropertyInfo<System.Nullable<bool>>("KomunikatPokaz"));
		public System.Nullable<long> IdRachunkuPodstawowego
		{
			get { return GetProperty<System.Nullable<long>>(IdRachunkuPodstawowegoProperty); }
			set { SetProperty<System.Nullable<long>>(IdRachunkuPodstawowegoProperty, value); }
		}
		public static BusinessPropertyInfo<System.Nullable<long>> IdRachunkuPodstawowegoProperty = RegisterBusinessProperty<System.Nullable<long>>(typeof(konKontrahent), new BusinessPropertyInfo<System.Nullable<long>>("IdRachunkuPodstawowego"));
		public bool PlatnoscGotowka
		{
			get { return GetProperty<bool>(PlatnoscGotowkaProperty); }
			set { SetProperty<bool>(PlatnoscGotowkaProperty, value); }
		}
		public static BusinessPropertyInfo<bool> PlatnoscGotowkaProperty = RegisterBusinessProperty<bool>(typeof(konKontrahent), new BusinessPropertyInfo<bool>("PlatnoscGotowka"));
		public bool PlatnoscKarta
		{
			get { return GetProperty<bool>(PlatnoscKartaProperty); }
			set { SetProperty<bool>(PlatnoscKartaProperty, value); }
		}
		public static BusinessPropertyInfo<bool> PlatnoscKartaProperty = RegisterBusinessProperty<bool>(typeof(konKontrahent), new BusinessPropertyInfo<bool>("PlatnoscKarta"));
		public bool PlatnoscOdroczona
		{
			get { return GetProperty<bool>(PlatnoscOdroczonaProperty); }
			set { SetProperty<bool>(PlatnoscOdroczonaProperty, value); }
		}
		public static BusinessPropertyInfo<bool> PlatnoscOdroczonaProperty = RegisterBusinessProperty<bool>(typeof(konKontrahent), new BusinessPropertyInfo<bool>("PlatnoscOdroczona"));
		public System.Nullable<int> PlatnoscDomyslna
		{
			get { return GetProperty<System.Nullable<int>>(PlatnoscDomyslnaProperty); }
			set { SetProperty<System.Nullable<int>>(PlatnoscDomyslnaProperty, value); }
		}
		public static BusinessPropertyInfo<System.Nullable<int>> PlatnoscDomyslnaProperty = RegisterBusinessProperty<System.Nullable<int>>(typeof(konKontrahent), new BusinessPropertyInfo<System.Nullable<int>>("PlatnoscDomyslna"));
		public System.Nullable<long> IdPlatnika
		{
			get { return GetProperty<System.Nullable<long>>(IdPlatnikaProperty); }
			set { SetProperty<System.Nullable<long>>(IdPlatnikaProperty, value); }
		}
		public static BusinessPropertyInfo<System.Nullable<long>> IdPlatnikaProperty = RegisterBusinessProperty<System.Nullable<long>>(typeof(konKontrahent), new BusinessPropertyInfo<System.Nullable<long>>("IdPlatnika"));
		public System.Nullable<bool> CzyZgodaNaPrzetwarzanieMarketingowe
		{
			get { return GetProperty<System.Nullable<bool>>(CzyZgodaNaPrzetwarzanieMarketingoweProperty); }
			set { SetProperty<System.Nullable<bool>>(CzyZgodaNaPrzetwarzanieMarketingoweProperty, value); }
		}
		public static BusinessPropertyInfo<System.Nullable<bool>> CzyZgodaNaPrzetwarzanieMarketingoweProperty = RegisterBusinessProperty<System.Nullable<bool>>(typeof(konKontrahent), new BusinessPropertyInfo<System.Nullable<bool>>("CzyZgodaNaPrzetwarzanieMarketingowe"));
		public System.Nullable<bool> CzyZgodaNaOtrzymywaniePoczty
		{
			get { return GetProperty<System.Nullable<bool>>(CzyZgodaNaOtrzymywaniePocztyProperty); }
			set { SetProperty<System.Nullable<bool>>(CzyZgodaNaOtrzymywaniePocztyProperty, value); }
		}
		public static BusinessPropertyInfo<System.Nullable<bool>> CzyZgodaNaOtrzymywaniePocztyProperty = RegisterBusinessProperty<System.Nullable<bool>>(typeof(konKontrahent), new BusinessPropertyInfo<System.Nullable<bool>>("CzyZgodaNaOtrzymywaniePoczty"));
		public string IdS
		{
			get { return GetProperty<string>(IdSProperty); }
			set { SetProperty<string>(IdSProperty, value); }
		}
		public static BusinessPropertyInfo<string> IdSProperty = RegisterBusinessProperty<string>(typeof(konKontrahent), new BusinessPropertyInfo<string>("IdS"));
		public string NumerGLN
		{
			get { return GetProperty<string>(NumerGLNProperty); }
			set { SetProperty<string>(NumerGLNProperty, value); }
		}
		public static BusinessPropertyInfo<string> NumerGLNProperty = RegisterBusinessProperty<string>(typeof(konKontrahent), new BusinessPropertyInfo<string>("NumerGLN"));
		public System.Nullable<int> IdTabeliCen
		{
			get { return GetProperty<System.Nullable<int>>(IdTabeliCenProperty); }
			set { SetProperty<System.Nullable<int>>(IdTabeliCenProperty, value); }
		}
		public static BusinessPropertyInfo<System.Nullable<int>> IdTabeliCenProperty = RegisterBusinessProperty<System.Nullable<int>>(typeof(konKontrahent), new BusinessPropertyInfo<System.Nullable<int>>("IdTabeliCen"));
		public string PESEL
		{
			get { return GetProperty<string>(PESELProperty); }
			set { SetProperty<string>(PESELProperty, value); }
		}
		public static BusinessPropertyInfo<string> PESELProperty = RegisterBusinessProperty<string>(typeof(konKontrahent), new BusinessPropertyInfo<string>("PESEL"));
		public int Rodzaj
		{
			get { return GetProperty<int>(RodzajProperty); }
			set { SetProperty<int>(RodzajProperty, value); }
		}
		public static BusinessPropertyInfo<int> RodzajProperty = RegisterBusinessProperty<int>(typeof(konKontrahent), new BusinessPropertyInfo<int>("Rodzaj"));
		public System.Nullable<int> IdPanstwa
		{
			get { return GetProperty<System.Nullable<int>>(IdPanstwaProperty); }
			set { SetProperty<System.Nullable<int>>(IdPanstwaProperty, value); }
		}
		public static BusinessPropertyInfo<System.Nullable<int>> IdPanstwaProperty = RegisterBusinessProperty<System.Nullable<int>>(typeof(konKontrahent), new BusinessPropertyInfo<System.Nullable<int>>("IdPanstwa"));
		public string NazwaDokumentuTozsamosci
		{
			get { return GetProperty<string>(NazwaDokumentuTozsamosciProperty); }
			set { SetProperty<string>(NazwaDokumentuTozsamosciProperty, value); }
		}
		public static BusinessPropertyInfo<string> NazwaDokumentuTozsamosciProperty = RegisterBusinessProperty<string>(typeof(konKontrahent), new BusinessPropertyInfo<string>("NazwaDokumentuTozsamosci"));
		public string NumerDokumentuTozsamosci
		{
			get { return GetProperty<string>(NumerDokumentuTozsamosciProperty); }
			set { SetProperty<string>(NumerDokumentuTozsamosciProperty, value); }
		}
		public static BusinessPropertyInfo<string> NumerDokumentuTozsamosciProperty = RegisterBusinessProperty<string>(typeof(konKontrahent), new BusinessPropertyInfo<string>("NumerDokumentuTozsamosci"));
		public string DokumentWydanyPrzez
		{
			get { return GetProperty<string>(DokumentWydanyPrzezProperty); }
			set { SetProperty<string>(DokumentWydanyPrzezProperty, value); }
		}
		public static BusinessPropertyInfo<string> DokumentWydanyPrzezProperty = RegisterBusinessProperty<string>(typeof(konKontrahent), new BusinessPropertyInfo<string>("DokumentWydanyPrzez"));
		public System.Nullable<System.DateTime> DokumentWydanyDnia
		{
			get { return GetProperty<System.Nullable<System.DateTime>>(DokumentWydanyDniaProperty); }
			set { SetProperty<System.Nullable<System.DateTime>>(DokumentWydanyDniaProperty, value); }
		}
		public static BusinessPropertyInfo<System.Nullable<System.DateTime>> DokumentWydanyDniaProperty = RegisterBusinessProperty<System.Nullable<System.DateTime>>(typeof(konKontrahent), new BusinessPropertyInfo<System.Nullable<System.DateTime>>("DokumentWydanyDnia"));
		public string NazwaDodatkowegoDokumentuTozsamosci
		{
			get { return GetProperty<string>(NazwaDodatkowegoDokumentuTozsamosciProperty); }
			set { SetProperty<string>(NazwaDodatkowegoDokumentuTozsamosciProperty, value); }
		}
		public static BusinessPropertyInfo<string> NazwaDodatkowegoDokumentuTozsamosciProperty = RegisterBusinessProperty<string>(typeof(konKontrahent), new BusinessPropertyInfo<string>("NazwaDodatkowegoDokumentuTozsamosci"));
		public string NumerDodatkowegoDokumentuTozsamosci
		{
			get { return GetProperty<string>(NumerDodatkowegoDokumentuTozsamosciProperty); }
			set { SetProperty<string>(NumerDodatkowegoDokumentuTozsamosciProperty, value); }
		}
		public static BusinessPropertyInfo<string> NumerDodatkowegoDokumentuTozsamosciProperty = RegisterBusinessProperty<string>(typeof(konKontrahent), new BusinessPropertyInfo<string>("NumerDodatkowegoDokumentuTozsamosci"));
		public string KodKreskowy
		{
			get { return GetProperty<string>(KodKreskowyProperty); }
			set { SetProperty<string>(KodKreskowyProperty, value); }
		}
		public static BusinessPropertyInfo<string> KodKreskowyProperty = RegisterBusinessProperty<string>(typeof(konKontrahent), new BusinessPropertyInfo<string>("KodKreskowy"));
		public string AdresEmail
		{
			get { return GetProperty<string>(AdresEmailProperty); }
			set { SetProperty<string>(AdresEmailProperty, value); }
		}
		public static BusinessPropertyInfo<string> AdresEmailProperty = RegisterBusinessProperty<string>(typeof(konKontrahent), new BusinessPropertyInfo<string>("AdresEmail"));
		public System.Nullable<long> Aktywny
		{
			get { return GetProperty<System.Nullable<long>>(AktywnyProperty); }
			set { SetProperty<System.Nullable<long>>(AktywnyProperty, value); }
		}
		public static BusinessPropertyInfo<System.Nullable<long>> AktywnyProperty = RegisterBusinessProperty<System.Nullable<long>>(typeof(konKontrahent), new BusinessPropertyInfo<System.Nullable<long>>("Aktywny"));
		public System.Nullable<int> SposobPobieraniaCen
		{
			get { return GetProperty<System.Nullable<int>>(SposobPobieraniaCenProperty); }
			set { SetProperty<System.Nullable<int>>(SposobPobieraniaCenProperty, value); }
		}
		public static BusinessPropertyInfo<System.Nullable<int>> SposobPobieraniaCenProperty = RegisterBusinessProperty<System.Nullable<int>>(typeof(konKontrahent), new BusinessPropertyInfo<System.Nullable<int>>("SposobPobieraniaCen"));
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
			return this.IdKontrahenta.ToString();
		}

		protected override object GetIdValue()
		{
			return IdKontrahenta;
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
					Exists = ctx.konKontrahents.Any(c => c.IdKontrahenta == Id);
			}
		}

		/// <summary>
		/// Czy obiekt konKontrahent o podanym identyfikatorze jest w bazie.
		/// </summary>
		public static bool Exists(long id)
		{
			return DataPortal.Execute<ExistsCommand>(new ExistsCommand(id)).Exists;
		}

		#endregion

		#region BusinessRules

		protected override void AddBusinessRules()
		{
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

		private void DataPortal_Fetch(SingleCriteria<konKontrahent, long> criteria)
		{
			if (_Ctx == null)
			{
				using (DAL.DaLinqDataContext ctx = ConstantsBusinessEntities.NewLinqDataContext())
				{
					DataPortal_Fetch(ctx.getkonKontrahent(criteria.Value).Single());
					WczytajDaneFK(ctx);
				}
			}
			else
			{
				DataPortal_Fetch(_Ctx.getkonKontrahent(criteria.Value).Single());
				WczytajDaneFK(_Ctx);
			}
		}

		private void DataPortal_Fetch(DAL.getkonKontrahentResult data)
		{
			LoadProperty<long>(IdKontrahentaProperty, data.IdKontrahenta);
			LoadProperty<string>(NazwaProperty, data.Nazwa);
			LoadProperty<string>(NazwaKrotkaProperty, data.NazwaKrotka);
			LoadProperty<string>(NIPProperty, data.NIP);
			LoadProperty<string>(RegonProperty, data.Regon);
			LoadProperty<System.Nullable<long>>(IdAdresuProperty, data.IdAdresu);
			LoadProperty<string>(KRSProperty, data.KRS);
			LoadProperty<System.Nullable<int>>(IdGrupyProperty, data.IdGrupy);
			LoadProperty<bool>(CzyPodatnikUEProperty, data.CzyPodatnikUE);
			LoadProperty<System.Nullable<long>>(IdAdresuKorespondencyjnegoProperty, data.IdAdresuKorespondencyjnego);
			LoadProperty<System.Nullable<long>>(IdAdresuWysylkiProperty, data.IdAdresuWysylki);
			LoadProperty<System.Nullable<int>>(IdTypuCenyProperty, data.IdTypuCeny);
			LoadProperty<System.Nullable<bool>>(CzyPlatnikVatProperty, data.CzyPlatnikVat);
			LoadProperty<System.Nullable<long>>(IdOpiekunaProperty, data.IdOpiekuna);
			LoadProperty<System.Nullable<int>>(IdBranzyProperty, data.IdBranzy);
			LoadProperty<System.Nullable<int>>(IloscPracownikowProperty, data.IloscPracownikow);
			LoadProperty<System.Nullable<decimal>>(DomyslnyRabatProperty, data.DomyslnyRabat);
			LoadProperty<System.Nullable<decimal>>(KredytKupieckiProperty, data.KredytKupiecki);
			LoadProperty<System.Nullable<decimal>>(KredytDlaPrzeterminowanychProperty, data.KredytDlaPrzeterminowanych);
			LoadProperty<System.Nullable<byte>>(KredytBlokadaProperty, data.KredytBlokada);
			LoadProperty<System.Nullable<int>>(IdZrodlaPozyskaniaProperty, data.IdZrodlaPozyskania);
			LoadProperty<System.Nullable<System.DateTime>>(DataPozyskaniaProperty, data.DataPozyskania);
			LoadProperty<System.Nullable<int>>(TerminNaleznosciProperty, data.TerminNaleznosci);
			LoadProperty<string>(UwagiProperty, data.Uwagi);
			LoadProperty<string>(KomunikatProperty, data.Komunikat);
			LoadProperty<System.Nullable<bool>>(KomunikatZawszeProperty, data.KomunikatZawsze);
			LoadProperty<System.Nullable<System.DateTime>>(KomunikatOdProperty, data.KomunikatOd);
			LoadProperty<System.Nullable<System.DateTime>>(KomunikatDoProperty, data.KomunikatDo);
			LoadProperty<System.Nullable<bool>>(KomunikatPokazProperty, data.KomunikatPokaz);
			LoadProperty<System.Nullable<long>>(IdRachunkuPodstawowegoProperty, data.IdRachunkuPodstawowego);
			LoadProperty<bool>(PlatnoscGotowkaProperty, data.PlatnoscGotowka);
			LoadProperty<bool>(PlatnoscKartaProperty, data.PlatnoscKarta);
			LoadProperty<bool>(PlatnoscOdroczonaProperty, data.PlatnoscOdroczona);
			LoadProperty<System.Nullable<int>>(PlatnoscDomyslnaProperty, data.PlatnoscDomyslna);
			LoadProperty<System.Nullable<long>>(IdPlatnikaProperty, data.IdPlatnika);
			LoadProperty<System.Nullable<bool>>(CzyZgodaNaPrzetwarzanieMarketingoweProperty, data.CzyZgodaNaPrzetwarzanieMarketingowe);
			LoadProperty<System.Nullable<bool>>(CzyZgodaNaOtrzymywaniePocztyProperty, data.CzyZgodaNaOtrzymywaniePoczty);
			LoadProperty<string>(IdSProperty, data.IdS);
			LoadProperty<string>(NumerGLNProperty, data.NumerGLN);
			LoadProperty<System.Nullable<int>>(IdTabeliCenProperty, data.IdTabeliCen);
			LoadProperty<string>(PESELProperty, data.PESEL);
			LoadProperty<int>(RodzajProperty, data.Rodzaj);
			LoadProperty<System.Nullable<int>>(IdPanstwaProperty, data.IdPanstwa);
			LoadProperty<string>(NazwaDokumentuTozsamosciProperty, data.NazwaDokumentuTozsamosci);
			LoadProperty<string>(NumerDokumentuTozsamosciProperty, data.NumerDokumentuTozsamosci);
			LoadProperty<string>(DokumentWydanyPrzezProperty, data.DokumentWydanyPrzez);
			LoadProperty<System.Nullable<System.DateTime>>(DokumentWydanyDniaProperty, data.DokumentWydanyDnia);
			LoadProperty<string>(NazwaDodatkowegoDokumentuTozsamosciProperty, data.NazwaDodatkowegoDokumentuTozsamosci);
			LoadProperty<string>(NumerDodatkowegoDokumentuTozsamosciProperty, data.NumerDodatkowegoDokumentuTozsamosci);
			LoadProperty<string>(KodKreskowyProperty, data.KodKreskowy);
			LoadProperty<string>(AdresEmailProperty, data.AdresEmail);
			LoadProperty<System.Nullable<long>>(AktywnyProperty, data.Aktywny);
			LoadProperty<System.Nullable<int>>(SposobPobieraniaCenProperty, data.SposobPobieraniaCen);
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
			System.Nullable<long> idkontrahenta = null;
			ctx.addkonKontrahent(ref idkontrahenta, ReadProperty<string>(NazwaProperty), ReadProperty<string>(NazwaKrotkaProperty), ReadProperty<string>(NIPProperty), ReadProperty<string>(RegonProperty), ReadProperty<System.Nullable<long>>(IdAdresuProperty), ReadProperty<string>(KRSProperty), ReadProperty<System.Nullable<int>>(IdGrupyProperty), ReadProperty<bool>(CzyPodatnikUEProperty), ReadProperty<System.Nullable<long>>(IdAdresuKorespondencyjnegoProperty), ReadProperty<System.Nullable<long>>(IdAdresuWysylkiProperty), ReadProperty<System.Nullable<int>>(IdTypuCenyProperty), ReadProperty<System.Nullable<bool>>(CzyPlatnikVatProperty), ReadProperty<System.Nullable<long>>(IdOpiekunaProperty), ReadProperty<System.Nullable<int>>(IdBranzyProperty), ReadProperty<System.Nullable<int>>(IloscPracownikowProperty), ReadProperty<System.Nullable<decimal>>(DomyslnyRabatProperty), ReadProperty<System.Nullable<decimal>>(KredytKupieckiProperty), ReadProperty<System.Nullable<decimal>>(KredytDlaPrzeterminowanychProperty), ReadProperty<System.Nullable<byte>>(KredytBlokadaProperty), ReadProperty<System.Nullable<int>>(IdZrodlaPozyskaniaProperty), ReadProperty<System.Nullable<System.DateTime>>(DataPozyskaniaProperty), ReadProperty<System.Nullable<int>>(TerminNaleznosciProperty), ReadProperty<string>(UwagiProperty), ReadProperty<string>(KomunikatProperty), ReadProperty<System.Nullable<bool>>(KomunikatZawszeProperty), ReadProperty<System.Nullable<System.DateTime>>(KomunikatOdProperty), ReadProperty<System.Nullable<System.DateTime>>(KomunikatDoProperty), ReadProperty<System.Nullable<bool>>(KomunikatPokazProperty), ReadProperty<System.Nullable<long>>(IdRachunkuPodstawowegoProperty), ReadProperty<bool>(PlatnoscGotowkaProperty), ReadProperty<bool>(PlatnoscKartaProperty), ReadProperty<bool>(PlatnoscOdroczonaProperty), ReadProperty<System.Nullable<int>>(PlatnoscDomyslnaProperty), ReadProperty<System.Nullable<long>>(IdPlatnikaProperty), ReadProperty<System.Nullable<bool>>(CzyZgodaNaPrzetwarzanieMarketingoweProperty), ReadProperty<System.Nullable<bool>>(CzyZgodaNaOtrzymywaniePocztyProperty), ReadProperty<string>(IdSProperty), ReadProperty<string>(NumerGLNProperty), ReadProperty<System.Nullable<int>>(IdTabeliCenProperty), ReadProperty<string>(PESELProperty), ReadProperty<int>(RodzajProperty), ReadProperty<System.Nullable<int>>(IdPanstwaProperty), ReadProperty<string>(NazwaDokumentuTozsamosciProperty), ReadProperty<string>(NumerDokumentuTozsamosciProperty), ReadProperty<string>(DokumentWydanyPrzezProperty), ReadProperty<System.Nullable<System.DateTime>>(DokumentWydanyDniaProperty), ReadProperty<string>(NazwaDodatkowegoDokumentuTozsamosciProperty), ReadProperty<string>(NumerDodatkowegoDokumentuTozsamosciProperty), ReadProperty<string>(KodKreskowyProperty), ReadProperty<string>(AdresEmailProperty), ReadProperty<System.Nullable<long>>(AktywnyProperty), ReadProperty<System.Nullable<int>>(SposobPobieraniaCenProperty), Ops.CurrentSession.UserIdInt);
			LoadProperty<long>(IdKontrahentaProperty, idkontrahenta.Value);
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
				ctx.updatekonKontrahent(ReadProperty<long>(IdKontrahentaProperty), ReadProperty<string>(NazwaProperty), ReadProperty<string>(NazwaKrotkaProperty), ReadProperty<string>(NIPProperty), ReadProperty<string>(RegonProperty), ReadProperty<System.Nullable<long>>(IdAdresuProperty), ReadProperty<string>(KRSProperty), ReadProperty<System.Nullable<int>>(IdGrupyProperty), ReadProperty<bool>(CzyPodatnikUEProperty), ReadProperty<System.Nullable<long>>(IdAdresuKorespondencyjnegoProperty), ReadProperty<System.Nullable<long>>(IdAdresuWysylkiProperty), ReadProperty<System.Nullable<int>>(IdTypuCenyProperty), ReadProperty<System.Nullable<bool>>(CzyPlatnikVatProperty), ReadProperty<System.Nullable<long>>(IdOpiekunaProperty), ReadProperty<System.Nullable<int>>(IdBranzyProperty), ReadProperty<System.Nullable<int>>(IloscPracownikowProperty), ReadProperty<System.Nullable<decimal>>(DomyslnyRabatProperty), ReadProperty<System.Nullable<decimal>>(KredytKupieckiProperty), ReadProperty<System.Nullable<decimal>>(KredytDlaPrzeterminowanychProperty), ReadProperty<System.Nullable<byte>>(KredytBlokadaProperty), ReadProperty<System.Nullable<int>>(IdZrodlaPozyskaniaProperty), ReadProperty<System.Nullable<System.DateTime>>(DataPozyskaniaProperty), ReadProperty<System.Nullable<int>>(TerminNaleznosciProperty), ReadProperty<string>(UwagiProperty), ReadProperty<string>(KomunikatProperty), ReadProperty<System.Nullable<bool>>(KomunikatZawszeProperty), ReadProperty<System.Nullable<System.DateTime>>(KomunikatOdProperty), ReadProperty<System.Nullable<System.DateTime>>(KomunikatDoProperty), ReadProperty<System.Nullable<bool>>(KomunikatPokazProperty), ReadProperty<System.Nullable<long>>(IdRachunkuPodstawowegoProperty), ReadProperty<bool>(PlatnoscGotowkaProperty), ReadProperty<bool>(PlatnoscKartaProperty), ReadProperty<bool>(PlatnoscOdroczonaProperty), ReadProperty<System.Nullable<int>>(PlatnoscDomyslnaProperty), ReadProperty<System.Nullable<long>>(IdPlatnikaProperty), ReadProperty<System.Nullable<bool>>(CzyZgodaNaPrzetwarzanieMarketingoweProperty), ReadProperty<System.Nullable<bool>>(CzyZgodaNaOtrzymywaniePocztyProperty), ReadProperty<string>(IdSProperty), ReadProperty<string>(NumerGLNProperty), ReadProperty<System.Nullable<int>>(IdTabeliCenProperty), ReadProperty<string>(PESELProperty), ReadProperty<int>(RodzajProperty), ReadProperty<System.Nullable<int>>(IdPanstwaProperty), ReadProperty<string>(NazwaDokumentuTozsamosciProperty), ReadProperty<string>(NumerDokumentuTozsamosciProperty), ReadProperty<string>(DokumentWydanyPrzezProperty), ReadProperty<System.Nullable<System.DateTime>>(DokumentWydanyDniaProperty), ReadProperty<string>(NazwaDodatkowegoDokumentuTozsamosciProperty), ReadProperty<string>(NumerDodatkowegoDokumentuTozsamosciProperty), ReadProperty<string>(KodKreskowyProperty), ReadProperty<string>(AdresEmailProperty), ReadProperty<System.Nullable<long>>(AktywnyProperty), ReadProperty<System.Nullable<int>>(SposobPobieraniaCenProperty), Ops.CurrentSession.UserIdInt);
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
			ctx.deletekonKontrahent(ReadProperty<long>(IdKontrahentaProperty));
		}

		private void DataPortal_Delete(konKontrahent item)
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
