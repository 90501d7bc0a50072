namespace SELTENIX.ERP.Mag.BO.DAL
{
	using System.Data.Linq.Mapping;

	/// <summary>
	/// Row returned by [dbo].[GeneratedtowGrupaTowaruGet]: the columns of one towGrupaTowaru row, matched by
	/// the Name in each ColumnAttribute, with no change tracking.
	/// </summary>
	public class gettowGrupaTowaruResult
	{
		[Column(Name="IdGrupy", DbType="Int NOT NULL")]
		public int IdGrupy { get; set; }

		[Column(Name="Nazwa", DbType="VarChar(500)")]
		public string Nazwa { get; set; }

		[Column(Name="Opis", DbType="VarChar(500)")]
		public string Opis { get; set; }

		[Column(Name="IdS", DbType="VarChar(40)")]
		public string IdS { get; set; }
	}

	/// <summary>
	/// Row returned by [dbo].[GeneratedtowDefinicjaKalkulatoraCenGet]: the columns of one towDefinicjaKalkulatoraCen row, matched by
	/// the Name in each ColumnAttribute, with no change tracking.
	/// </summary>
	public class gettowDefinicjaKalkulatoraCenResult
	{
		[Column(Name="IdDefinicji", DbType="Int NOT NULL")]
		public int IdDefinicji { get; set; }

		[Column(Name="Nazwa", DbType="VarChar(500)")]
		public string Nazwa { get; set; }

		[Column(Name="SQL", DbType="VarChar(2000)")]
		public string SQL { get; set; }
	}

	/// <summary>
	/// Row returned by [dbo].[GeneratedtowCenaTowaruGet]: the columns of one towCenaTowaru row, matched by
	/// the Name in each ColumnAttribute, with no change tracking.
	/// </summary>
	public class gettowCenaTowaruResult
	{
		[Column(Name="IdTowaru", DbType="BigInt NOT NULL")]
		public long IdTowaru { get; set; }

		[Column(Name="IdTypuCeny", DbType="Int NOT NULL")]
		public int IdTypuCeny { get; set; }

		[Column(Name="CenaNetto", DbType="Decimal(18,6)")]
		public System.Nullable<decimal> CenaNetto { get; set; }

		[Column(Name="CenaBrutto", DbType="Decimal(18,6)")]
		public System.Nullable<decimal> CenaBrutto { get; set; }

		[Column(Name="Marza", DbType="Decimal(18,6)")]
		public System.Nullable<decimal> Marza { get; set; }

		[Column(Name="Narzut", DbType="Decimal(18,6)")]
		public System.Nullable<decimal> Narzut { get; set; }

		[Column(Name="KursWaluty", DbType="Decimal(18,6)")]
		public System.Nullable<decimal> KursWaluty { get; set; }
	}

	/// <summary>
	/// Row returned by [dbo].[GeneratedsloZrodloPozyskaniaGet]: the columns of one sloZrodloPozyskania row, matched by
	/// the Name in each ColumnAttribute, with no change tracking.
	/// </summary>
	public class getsloZrodloPozyskaniaResult
	{
		[Column(Name="IdZrodlaPozyskania", DbType="Int NOT NULL")]
		public int IdZrodlaPozyskania { get; set; }

		[Column(Name="Nazwa", DbType="VarChar(50)")]
		public string Nazwa { get; set; }
	}

	/// <summary>
	/// Row returned by [dbo].[GeneratedsloWojewodztwoGet]: the columns of one sloWojewodztwo row, matched by
	/// the Name in each ColumnAttribute, with no change tracking.
	/// </summary>
	public class getsloWojewodztwoResult
	{
		[Column(Name="IdWojewodztwa", DbType="Int NOT NULL")]
		public int IdWojewodztwa { get; set; }

		[Column(Name="Nazwa", DbType="VarChar(30)")]
		public string Nazwa { get; set; }
	}

	/// <summary>
	/// Row returned by [dbo].[GeneratedsloUrzadGet]: the columns of one sloUrzad row, matched by
	/// the Name in each ColumnAttribute, with no change tracking.
	/// </summary>
	public class getsloUrzadResult
	{
		[Column(Name="IdUrzedu", DbType="BigInt NOT NULL")]
		public long IdUrzedu { get; set; }

		[Column(Name="IdTypuUrzedu", DbType="Int NOT NULL")]
		public int IdTypuUrzedu { get; set; }

		[Column(Name="Nazwa", DbType="VarChar(200)")]
		public string Nazwa { get; set; }

		[Column(Name="IdS", DbType="VarChar(40)")]
		public string IdS { get; set; }

		[Column(Name="IdAdresu", DbType="BigInt")]
		public System.Nullable<long> IdAdresu { get; set; }
	}

	/// <summary>
	/// Row returned by [dbo].[GeneratedsloStawkaVatGet]: the columns of one sloStawkaVat row, matched by
	/// the Name in each ColumnAttribute, with no change tracking.
	/// </summary>
	public class getsloStawkaVatResult
	{
		[Column(Name="IdStawkiVat", DbType="Int NOT NULL")]
		public int IdStawkiVat { get; set; }

		[Column(Name="Nazwa", DbType="VarChar(5)")]
		public string Nazwa { get; set; }

		[Column(Name="Wartosc", DbType="Decimal(18,6)")]
		public System.Nullable<decimal> Wartosc { get; set; }
	}

	/// <summary>
	/// Row returned by [dbo].[GeneratedsloPriorytetGet]: the columns of one sloPriorytet row, matched by
	/// the Name in each ColumnAttribute, with no change tracking.
	/// </summary>
	public class getsloPriorytetResult
	{
		[Column(Name="IdPriorytetu", DbType="Int NOT NULL")]
		public int IdPriorytetu { get; set; }

		[Column(Name="Nazwa", DbType="VarChar(50)")]
		public string Nazwa { get; set; }
	}

	/// <summary>
	/// Row returned by [dbo].[GeneratedsloPanstwoGet]: the columns of one sloPanstwo row, matched by
	/// the Name in each ColumnAttribute, with no change tracking.
	/// </summary>
	public class getsloPanstwoResult
	{
		[Column(Name="IdPanstwa", DbType="Int NOT NULL")]
		public int IdPanstwa { get; set; }

		[Column(Name="Kod", DbType="VarChar(3)")]
		public string Kod { get; set; }

		[Column(Name="Nazwa", DbType="VarChar(200)")]
		public string Nazwa { get; set; }

		[Column(Name="IdWaluty", DbType="Int")]
		public System.Nullable<int> IdWaluty { get; set; }

		[Column(Name="CzyUE", DbType="Bit NOT NULL")]
		public bool CzyUE { get; set; }
	}

	/// <summary>
	/// Row returned by [dbo].[GeneratedsloOpisDokumentuGet]: the columns of one sloOpisDokumentu row, matched by
	/// the Name in each ColumnAttribute, with no change tracking.
	/// </summary>
	public class getsloOpisDokumentuResult
	{
		[Column(Name="IdOpisu", DbType="Int NOT NULL")]
		public int IdOpisu { get; set; }

		[Column(Name="IdTypuDokumentu", DbType="Int NOT NULL")]
		public int IdTypuDokumentu { get; set; }

		[Column(Name="Tresc", DbType="NvarChar(2000)")]
		public string Tresc { get; set; }

		[Column(Name="Domyslny", DbType="Bit NOT NULL")]
		public bool Domyslny { get; set; }

		[Column(Name="Nazwa", DbType="VarChar(50)")]
		public string Nazwa { get; set; }

		[Column(Name="Typ", DbType="Int")]
		public System.Nullable<int> Typ { get; set; }
	}

	/// <summary>
	/// Row returned by [dbo].[GeneratedsloJednostkaMiaryGet]: the columns of one sloJednostkaMiary row, matched by
	/// the Name in each ColumnAttribute, with no change tracking.
	/// </summary>
	public class getsloJednostkaMiaryResult
	{
		[Column(Name="IdJednostki", DbType="Int NOT NULL")]
		public int IdJednostki { get; set; }

		[Column(Name="Nazwa", DbType="VarChar(50)")]
		public string Nazwa { get; set; }

		[Column(Name="IdS", DbType="VarChar(40)")]
		public string IdS { get; set; }

		[Column(Name="Opis", DbType="VarChar(100)")]
		public string Opis { get; set; }

		[Column(Name="KodWgEcod", DbType="VarChar(3)")]
		public string KodWgEcod { get; set; }
	}

	/// <summary>
	/// Row returned by [dbo].[GeneratedsloBranzaGet]: the columns of one sloBranza row, matched by
	/// the Name in each ColumnAttribute, with no change tracking.
	/// </summary>
	public class getsloBranzaResult
	{
		[Column(Name="IdBranzy", DbType="Int NOT NULL")]
		public int IdBranzy { get; set; }

		[Column(Name="Nazwa", DbType="VarChar(50)")]
		public string Nazwa { get; set; }

		[Column(Name="Opis", DbType="VarChar(500)")]
		public string Opis { get; set; }
	}

	/// <summary>
	/// Row returned by [dbo].[GeneratedsloBankGet]: the columns of one sloBank row, matched by
	/// the Name in each ColumnAttribute, with no change tracking.
	/// </summary>
	public class getsloBankResult
	{
		[Column(Name="IdBanku", DbType="BigInt NOT NULL")]
		public long IdBanku { get; set; }

		[Column(Name="NrRozliczeniowy", DbType="VarChar(8)")]
		public string NrRozliczeniowy { get; set; }

		[Column(Name="Nazwa", DbType="VarChar(200)")]
		public string Nazwa { get; set; }

		[Column(Name="IdAdresu", DbType="BigInt")]
		public System.Nullable<long> IdAdresu { get; set; }

		[Column(Name="IdBankuDoKursow", DbType="BigInt")]
		public System.Nullable<long> IdBankuDoKursow { get; set; }

		[Column(Name="CzyCentralaDoKursow", DbType="Bit NOT NULL")]
		public bool CzyCentralaDoKursow { get; set; }
	}

	/// <summary>
	/// Row returned by [dbo].[GeneratedpraPracownikGet]: the columns of one praPracownik row, matched by
	/// the Name in each ColumnAttribute, with no change tracking.
	/// </summary>
	public class getpraPracownikResult
	{
		[Column(Name="IdPracownika", DbType="BigInt NOT NULL")]
		public long IdPracownika { get; set; }

		[Column(Name="Imie1", DbType="VarChar(50)")]
		public string Imie1 { get; set; }

		[Column(Name="Imie2", DbType="VarChar(50)")]
		public string Imie2 { get; set; }

		[Column(Name="Nazwisko", DbType="VarChar(50)")]
		public string Nazwisko { get; set; }

		[Column(Name="Plec", DbType="Bit NOT NULL")]
		public bool Plec { get; set; }

		[Column(Name="DataUrodzenia", DbType="DateTime")]
		public System.Nullable<System.DateTime> DataUrodzenia { get; set; }

		[Column(Name="MiejsceUrodzenia", DbType="VarChar(100)")]
		public string MiejsceUrodzenia { get; set; }

		[Column(Name="Zdjecie", DbType="Image")]
		public System.Data.Linq.Binary Zdjecie { get; set; }

		[Column(Name="IdAdresuZameldowania", DbType="BigInt")]
		public System.Nullable<long> IdAdresuZameldowania { get; set; }

		[Column(Name="IdAdresuDoKorespondencji", DbType="BigInt")]
		public System.Nullable<long> IdAdresuDoKorespondencji { get; set; }

		[Column(Name="NIP", DbType="VarChar(20)")]
		public string NIP { get; set; }

		[Column(Name="PESEL", DbType="VarChar(20)")]
		public string PESEL { get; set; }

		[Column(Name="Stanowisko", DbType="VarChar(100)")]
		public string Stanowisko { get; set; }

		[Column(Name="DataZatrudnienia", DbType="DateTime")]
		public System.Nullable<System.DateTime> DataZatrudnienia { get; set; }

		[Column(Name="ImieOjca", DbType="VarChar(50)")]
		public string ImieOjca { get; set; }

		[Column(Name="ImieMatki", DbType="VarChar(50)")]
		public string ImieMatki { get; set; }

		[Column(Name="NazwaDokumentuTozsamosci", DbType="VarChar(50)")]
		public string NazwaDokumentuTozsamosci { get; set; }

		[Column(Name="NumerDokumentuTozsamosci", DbType="VarChar(100)")]
		public string NumerDokumentuTozsamosci { get; set; }

		[Column(Name="DokumentWydanyPrzez", DbType="VarChar(100)")]
		public string DokumentWydanyPrzez { get; set; }

		[Column(Name="IdUrzeduSkarbowego", DbType="BigInt")]
		public System.Nullable<long> IdUrzeduSkarbowego { get; set; }

		[Column(Name="Uwagi", DbType="VarChar(MAX)")]
		public string Uwagi { get; set; }

		[Column(Name="IdS", DbType="VarChar(40)")]
		public string IdS { get; set; }

		[Column(Name="Kod", DbType="VarChar(20)")]
		public string Kod { get; set; }

		[Column(Name="NrEwidencyjny", DbType="VarChar(30)")]
		public string NrEwidencyjny { get; set; }
	}

	/// <summary>
	/// Row returned by [dbo].[GeneratedkonKontrahentGet]: the columns of one konKontrahent row, matched by
	/// the Name in each ColumnAttribute, with no change tracking.
	/// </summary>
	public class getkonKontrahentResult
	{
		[Column(Name="IdKontrahenta", DbType="BigInt NOT NULL")]
		public long IdKontrahenta { get; set; }

		[Column(Name="Nazwa", DbType="NvarChar(255)")]
		public string Nazwa { get; set; }

		[Column(Name="NazwaKrotka", DbType="VarChar(40)")]
		public string NazwaKrotka { get; set; }

		[Column(Name="NIP", DbType="VarChar(20)")]
		public string NIP { get; set; }

		[Column(Name="Regon", DbType="VarChar(20)")]
		public string Regon { get; set; }

		[Column(Name="IdAdresu", DbType="BigInt")]
		public System.Nullable<long> IdAdresu { get; set; }

		[Column(Name="KRS", DbType="VarChar(50)")]
		public string KRS { get; set; }

		[Column(Name="IdGrupy", DbType="Int")]
		public System.Nullable<int> IdGrupy { get; set; }

		[Column(Name="CzyPodatnikUE", DbType="Bit NOT NULL")]
		public bool CzyPodatnikUE { get; set; }

		[Column(Name="IdAdresuKorespondencyjnego", DbType="BigInt")]
		public System.Nullable<long> IdAdresuKorespondencyjnego { get; set; }

		[Column(Name="IdAdresuWysylki", DbType="BigInt")]
		public System.Nullable<long> IdAdresuWysylki { get; set; }

		[Column(Name="IdTypuCeny", DbType="Int")]
		public System.Nullable<int> IdTypuCeny { get; set; }

		[Column(Name="CzyPlatnikVat", DbType="Bit")]
		public System.Nullable<bool> CzyPlatnikVat { get; set; }

		[Column(Name="IdOpiekuna", DbType="BigInt")]
		public System.Nullable<long> IdOpiekuna { get; set; }

		[Column(Name="IdBranzy", DbType="Int")]
		public System.Nullable<int> IdBranzy { get; set; }

		[Column(Name="IloscPracownikow", DbType="Int")]
		public System.Nullable<int> IloscPracownikow { get; set; }

		[Column(Name="DomyslnyRabat", DbType="Decimal(18,6)")]
		public System.Nullable<decimal> DomyslnyRabat { get; set; }

		[Column(Name="KredytKupiecki", DbType="Decimal(18,6)")]
		public System.Nullable<decimal> KredytKupiecki { get; set; }

		[Column(Name="KredytDlaPrzeterminowanych", DbType="Decimal(18,6)")]
		public System.Nullable<decimal> KredytDlaPrzeterminowanych { get; set; }

		[Column(Name="KredytBlokada", DbType="TinyInt")]
		public System.Nullable<byte> KredytBlokada { get; set; }

		[Column(Name="IdZrodlaPozyskania", DbType="Int")]
		public System.Nullable<int> IdZrodlaPozyskania { get; set; }

		[Column(Name="DataPozyskania", DbType="DateTime")]
		public System.Nullable<System.DateTime> DataPozyskania { get; set; }

		[Column(Name="TerminNaleznosci", DbType="Int")]
		public System.Nullable<int> TerminNaleznosci { get; set; }

		[Column(Name="Uwagi", DbType="VarChar(MAX)")]
		public string Uwagi { get; set; }

		[Column(Name="Komunikat", DbType="VarChar(500)")]
		public string Komunikat { get; set; }

		[Column(Name="KomunikatZawsze", DbType="Bit")]
		public System.Nullable<bool> KomunikatZawsze { get; set; }

		[Column(Name="KomunikatOd", DbType="DateTime")]
		public System.Nullable<System.DateTime> KomunikatOd { get; set; }

		[Column(Name="KomunikatDo", DbType="DateTime")]
		public System.Nullable<System.DateTime> KomunikatDo { get; set; }

		[Column(Name="KomunikatPokaz", DbType="Bit")]
		public System.Nullable<bool> KomunikatPokaz { get; set; }

		[Column(Name="IdRachunkuPodstawowego", DbType="BigInt")]
		public System.Nullable<long> IdRachunkuPodstawowego { get; set; }

		[Column(Name="PlatnoscGotowka", DbType="Bit NOT NULL")]
		public bool PlatnoscGotowka { get; set; }

		[Column(Name="PlatnoscKarta", DbType="Bit NOT NULL")]
		public bool PlatnoscKarta { get; set; }

		[Column(Name="PlatnoscOdroczona", DbType="Bit NOT NULL")]
		public bool PlatnoscOdroczona { get; set; }

		[Column(Name="PlatnoscDomyslna", DbType="Int")]
		public System.Nullable<int> PlatnoscDomyslna { get; set; }

		[Column(Name="IdPlatnika", DbType="BigInt")]
		public System.Nullable<long> IdPlatnika { get; set; }

		[Column(Name="CzyZgodaNaPrzetwarzanieMarketingowe", DbType="Bit")]
		public System.Nullable<bool> CzyZgodaNaPrzetwarzanieMarketingowe { get; set; }

		[Column(Name="CzyZgodaNaOtrzymywaniePoczty", DbType="Bit")]
		public System.Nullable<bool> CzyZgodaNaOtrzymywaniePoczty { get; set; }

		[Column(Name="IdS", DbType="VarChar(40)")]
		public string IdS { get; set; }

		[Column(Name="NumerGLN", DbType="VarChar(13)")]
		public string NumerGLN { get; set; }

		[Column(Name="IdTabeliCen", DbType="Int")]
		public System.Nullable<int> IdTabeliCen { get; set; }

		[Column(Name="PESEL", DbType="VarChar(20)")]
		public string PESEL { get; set; }

		[Column(Name="Rodzaj", DbType="Int NOT NULL")]
		public int Rodzaj { get; set; }

		[Column(Name="IdPanstwa", DbType="Int")]
		public System.Nullable<int> IdPanstwa { get; set; }

		[Column(Name="NazwaDokumentuTozsamosci", DbType="VarChar(50)")]
		public string NazwaDokumentuTozsamosci { get; set; }

		[Column(Name="NumerDokumentuTozsamosci", DbType="VarChar(100)")]
		public string NumerDokumentuTozsamosci { get; set; }

		[Column(Name="DokumentWydanyPrzez", DbType="VarChar(100)")]
		public string DokumentWydanyPrzez { get; set; }

		[Column(Name="DokumentWydanyDnia", DbType="DateTime")]
		public System.Nullable<System.DateTime> DokumentWydanyDnia { get; set; }

		[Column(Name="NazwaDodatkowegoDokumentuTozsamosci", DbType="VarChar(50)")]
		public string NazwaDodatkowegoDokumentuTozsamosci { get; set; }

		[Column(Name="NumerDodatkowegoDokumentuTozsamosci", DbType="VarChar(100)")]
		public string NumerDodatkowegoDokumentuTozsamosci { get; set; }

		[Column(Name="KodKreskowy", DbType="VarChar(20)")]
		public string KodKreskowy { get; set; }

		[Column(Name="AdresEmail", DbType="VarChar(100)")]
		public string AdresEmail { get; set; }

		[Column(Name="Aktywny", DbType="BigInt")]
		public System.Nullable<long> Aktywny { get; set; }

		[Column(Name="SposobPobieraniaCen", DbType="Int")]
		public System.Nullable<int> SposobPobieraniaCen { get; set; }
	}

	/// <summary>
	/// Row returned by [dbo].[GeneratedkonKontrahentRachunekBankowyGet]: the columns of one konKontrahentRachunekBankowy row, matched by
	/// the Name in each ColumnAttribute, with no change tracking.
	/// </summary>
	public class getkonKontrahentRachunekBankowyResult
	{
		[Column(Name="IdKontrahenta", DbType="BigInt NOT NULL")]
		public long IdKontrahenta { get; set; }

		[Column(Name="IdRachunku", DbType="BigInt NOT NULL")]
		public long IdRachunku { get; set; }

		[Column(Name="CzyPodstawowy", DbType="Bit NOT NULL")]
		public bool CzyPodstawowy { get; set; }
	}

	/// <summary>
	/// Row returned by [dbo].[GeneratedhanPozycjaDokumentuFinansowegoGet]: the columns of one hanPozycjaDokumentuFinansowego row, matched by
	/// the Name in each ColumnAttribute, with no change tracking.
	/// </summary>
	public class gethanPozycjaDokumentuFinansowegoResult
	{
		[Column(Name="IdPozycji", DbType="BigInt NOT NULL")]
		public long IdPozycji { get; set; }

		[Column(Name="IdDokumentu", DbType="BigInt")]
		public System.Nullable<long> IdDokumentu { get; set; }

		[Column(Name="TytulPlatnosci", DbType="VarChar(500)")]
		public string TytulPlatnosci { get; set; }

		[Column(Name="Wartosc", DbType="Decimal(18,6)")]
		public System.Nullable<decimal> Wartosc { get; set; }

		[Column(Name="IdRozrachunku", DbType="BigInt")]
		public System.Nullable<long> IdRozrachunku { get; set; }

		[Column(Name="IdPozOryginalnej", DbType="BigInt")]
		public System.Nullable<long> IdPozOryginalnej { get; set; }

		[Column(Name="IdPozKorygowanej", DbType="BigInt")]
		public System.Nullable<long> IdPozKorygowanej { get; set; }

		[Column(Name="Data", DbType="DateTime")]
		public System.Nullable<System.DateTime> Data { get; set; }

		[Column(Name="LP", DbType="Int")]
		public System.Nullable<int> LP { get; set; }

		[Column(Name="WartoscBazowa", DbType="Decimal(18,6)")]
		public System.Nullable<decimal> WartoscBazowa { get; set; }
	}

	/// <summary>
	/// Row returned by [dbo].[GeneratedhanPodsumowaniaVatDokumentuHandlowegoGet]: the columns of one hanPodsumowaniaVatDokumentuHandlowego row, matched by
	/// the Name in each ColumnAttribute, with no change tracking.
	/// </summary>
	public class gethanPodsumowaniaVatDokumentuHandlowegoResult
	{
		[Column(Name="Id", DbType="BigInt NOT NULL")]
		public long Id { get; set; }

		[Column(Name="IdDokumentu", DbType="BigInt NOT NULL")]
		public long IdDokumentu { get; set; }

		[Column(Name="IdStawkiVat", DbType="Int NOT NULL")]
		public int IdStawkiVat { get; set; }

		[Column(Name="WartoscNetto", DbType="Decimal(18,6)")]
		public System.Nullable<decimal> WartoscNetto { get; set; }

		[Column(Name="WartoscVat", DbType="Decimal(18,6)")]
		public System.Nullable<decimal> WartoscVat { get; set; }

		[Column(Name="WartoscBrutto", DbType="Decimal(18,6)")]
		public System.Nullable<decimal> WartoscBrutto { get; set; }

		[Column(Name="CzyZmodifykowano", DbType="Bit NOT NULL")]
		public bool CzyZmodifykowano { get; set; }

		[Column(Name="WartoscNettoBazowa", DbType="Decimal(18,6)")]
		public System.Nullable<decimal> WartoscNettoBazowa { get; set; }

		[Column(Name="WartoscVatBazowa", DbType="Decimal(18,6)")]
		public System.Nullable<decimal> WartoscVatBazowa { get; set; }

		[Column(Name="WartoscBruttoBazowa", DbType="Decimal(18,6)")]
		public System.Nullable<decimal> WartoscBruttoBazowa { get; set; }
	}
}
