/*
 * Holds the SQL text and settings for the client's lookup lists and the single-record lookups
 * behind them. A static class supplies one settings object per table, each with a select that
 * matches the table's key column against a {0} placeholder. Each FullTextQuerySettings subclass
 * fills its configuration in its constructor: MainSelectString, the searchable WhereColumnNames,
 * and, where needed, a fixed StaticWhere filter, a PermissionObjectUidColumnName, or a
 * FormattedWhere field with a one-slot format and sample values. No class here runs SQL itself.
 * Every subclass carries a PermissionsBusiness attribute that pairs it with a business object type
 * and ActionChoice1.
 */
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Mag.BO;
using System.Collections.Generic;

namespace SELTENIX.ERP.Mag.Client.Lookups
{
    /// <summary>
    /// Each field is a static initializer, so every settings object is built once, before the class
    /// is first used, and the same instance is shared by all callers. Most selects return one
    /// display column; konKontrahentByUidQuery, towKodKreskowyByUidQuery and praPracownikByUidQuery
    /// return two or three.
    /// </summary>
    public static class StandardQuerySettings
    {
        public static SelectByIdQuerySettings towmagPartiaSelectByUidQuery = new SelectByIdQuerySettings(
            @"select NumerPartii from [dbo].[magPartia] where IdPartii={0}");

        public static SelectByIdQuerySettings towTypCenySelectByUidQuery = new SelectByIdQuerySettings(
            @"select Nazwa from [dbo].[towTypCeny] where IdTypuCeny={0}");

        public static SelectByIdQuerySettings hanLokalizacjaSelectByUidQuery = new SelectByIdQuerySettings(
            @"select NazwaKrotka from [dbo].[hanLokalizacja] where IdLokalizacji={0}");

        public static SelectByIdQuerySettings hanStatusRealizacjaZamowieniaByUidQuery = new SelectByIdQuerySettings(
            @"select Nazwa from [dbo].[hanStatusRealizacjiZamowienia] where IdStatusuRealizacji={0}");

        /// <summary>
        /// Returns both Nazwa and Nip for one contractor, unlike the single-column lookups around
        /// it.
        /// </summary>
        public static SelectByIdQuerySettings konKontrahentByUidQuery = new SelectByIdQuerySettings(
            @"select Nazwa,Nip from [dbo].[konKontrahent] where IdKontrahenta = {0}");

        /// <summary>
        /// NazwaLookup puts one space between the parts only when Nazwa is not null: Nazwa 'Box'
        /// with KodKreskowy '590' gives 'Box 590', a null Nazwa gives '590', and both null give an
        /// empty result instead of null. The table has no schema prefix, so SQL Server resolves it
        /// through the connection user's default schema.
        /// </summary>
        public static SelectByIdQuerySettings towKodKreskowyByUidQuery = new SelectByIdQuerySettings(
            @"select Nazwa,KodKreskowy, isnull(Nazwa,'') + case when (Nazwa is null) then '' else ' ' end + isnull(KodKreskowy,'') as NazwaLookup from towKodKreskowy where IdKodu = {0}");

        /// <summary>
        /// With SQL Server's default null concatenation, ImieNazwisko is null whenever Imie1 or
        /// Nazwisko is null, while Nazwisko is still returned on its own.
        /// </summary>
        public static SelectByIdQuerySettings praPracownikByUidQuery = new SelectByIdQuerySettings(
            @"select Nazwisko, Imie1 + ' ' +Nazwisko as ImieNazwisko from .[dbo].[praPracownik] where IdPracownika = {0}");

        public static SelectByIdQuerySettings towTowarByUidQuery = new SelectByIdQuerySettings(
            @"select Nazwa from .[dbo].[towTowar] where IdTowaru={0}");

        public static SelectByIdQuerySettings sloStawkaVatByUidQuery = new SelectByIdQuerySettings(
            @"select Nazwa from .[dbo].[sloStawkaVAT] where IdStawkiVAT = {0}");

        public static SelectByIdQuerySettings towMetodyWydawaniaTowaruByUidQuery = new SelectByIdQuerySettings(
            @"select Nazwa from .[dbo].[towMetodaWydawaniaTowaru] where IdMetodyWydawaniaTowaru = {0}");

        public static SelectByIdQuerySettings sloZrodlaPozyskaniaByUidQuery = new SelectByIdQuerySettings(
            @"select Nazwa from .[dbo].[sloZrodloPozyskania] where IdZrodlaPozyskania = {0}");

        public static SelectByIdQuerySettings sloUrzadByUidQuery = new SelectByIdQuerySettings(
            @"select Nazwa from .[dbo].[sloUrzad] where IdUrzedu = {0}");

        public static SelectByIdQuerySettings sloBranzaByUidQuery = new SelectByIdQuerySettings(
            @"select Nazwa from .[dbo].[sloBranza] where IdBranzy = {0}");

        public static SelectByIdQuerySettings sloFunduszPromocjiByUidQuery = new SelectByIdQuerySettings(
            @"select Nazwa from .[dbo].[sloFunduszPromocji] where IdFunduszu = {0}");

        public static SelectByIdQuerySettings finTabelaKursowUidQuery = new SelectByIdQuerySettings(
            @"select Nazwa from .[dbo].[finTabelaKursow] where IdTabeli = {0}");

        public static SelectByIdQuerySettings towDefinicjaKalkulatoraCenByUidQuery = new SelectByIdQuerySettings(
            @"select Nazwa from .[dbo].[towDefinicjaKalkulatoraCen] where IdDefinicji = {0}");

        public static SelectByIdQuerySettings towJednostkaMiaryByUidQuery = new SelectByIdQuerySettings(
            @"select Nazwa from .[dbo].[towJednostkaMiary] where IdJednostkiMiary = {0}");

        public static SelectByIdQuerySettings sloJednostkaMiaryByUidQuery = new SelectByIdQuerySettings(
            @"select Nazwa from .[dbo].[sloJednostkaMiary] where IdJednostki = {0}");

        public static SelectByIdQuerySettings sloPrzyczynaKorekty = new SelectByIdQuerySettings(
            @"select Nazwa from .[dbo].[sloPrzyczynaKorekty] where IdPrzyczynyKorekty = {0}");

        /// <summary>
        /// Returns the Tresc column rather than Nazwa.
        /// </summary>
        public static SelectByIdQuerySettings sloOpisDokumentuQuery = new SelectByIdQuerySettings(
            @"select Tresc from .[dbo].[sloOpisDokumentu] where IdOpisu = {0}");

        public static SelectByIdQuerySettings wspTypDokumentuQuery = new SelectByIdQuerySettings(
            @"select Nazwa from .[dbo].[wspTypDokumentu] where IdTypuDokumentu = {0}");

        public static SelectByIdQuerySettings sloMetodaPlatnosciByUidQuery = new SelectByIdQuerySettings(
            @"select Nazwa from [dbo].[sloMetodaPlatnosci] where IdMetody = {0}");

        public static SelectByIdQuerySettings sloSposobDostawyByUidQuery = new SelectByIdQuerySettings(
            @"select Nazwa from [dbo].[sloSposobDostawy] where IdSposobu = {0}");

        public static SelectByIdQuerySettings sloBankByUidQuery = new SelectByIdQuerySettings(
            @"select Nazwa from .[dbo].[sloBank] where IdBanku = {0}");

        public static SelectByIdQuerySettings sloTypMarza = new SelectByIdQuerySettings(
            @"select Nazwa from .[dbo].[sloTypMarza] where IdTypuMarza = {0}");
    }

    /// <summary>
    /// Lists goods with available quantity, the purchase, sale and base units with their conversion
    /// factors, and the purchase and sale VAT values; only the goods name is searchable.
    /// </summary>
    [PermissionsBusiness(BoType = typeof(towTowar), ActionEnum = PermissionBusinessActionEnum.ActionChoice1)]
    public class TowarMagazynowyFullTextQuery : FullTextQuerySettings
    {
        public TowarMagazynowyFullTextQuery()
        {
            // Every join is a left join, so goods with no stock row, unit or VAT rate still
            // appear, with nulls in those columns. The unit view is joined three times (jmZ, jmS,
            // jmP), once per unit id column on towTowar, and sloStawkaVat twice (stZ, stS); the
            // aliases keep the repeated Nazwa, Przelicznik and Wartosc columns apart. with
            // (nolock) reads without taking shared locks, so rows may reflect uncommitted changes.
            MainSelectString = @" select tow.IdTowaru 
                                       ,tow.Nazwa 
                                       ,s.IloscDostepna 
                                       ,tow.IdJednostkiZakupu 
        
                                       ,jmZ.Nazwa as jmZakupNazwa 
                                       ,jmZ.Przelicznik as jmZakupPrzelicznik 

                                       ,tow.IdJednostkiSprzedazy 
                                       ,jmS.Nazwa as jmSprzedazNazwa 
                                       ,jmS.Przelicznik as jmSprzedazPrzelicznik 
                
                                       ,tow.IdJednostkiPodstawowej 
                                       ,jmP.Nazwa as jmPodstawowaNazwa 
                                       ,jmP.Przelicznik as jmPodstawowaPrzelicznik 

                                       ,IdStawkiVatZakupu 
                                       ,stZ.Wartosc as vatZakupu 

                                       ,IdStawkiVatSprzedazy 
                                       ,stS.Wartosc as vatSprzedazy 

                                from dbo.towTowar                           as tow with (nolock)
                                  left join dbo.magStanRezerwacjiTowaru       as s with (nolock) 
                                    on (tow.IdTowaru = s.IdTowaru)
                                  left join dbo.towVwJednostkaMiary           as jmZ with (nolock)
                                    on (tow.IdJednostkiZakupu = jmZ.IdJednostkiMiary)
                                  left join dbo.towVwJednostkaMiary           as jmS with (nolock)
                                    on (tow.IdJednostkiSprzedazy = jmS.IdJednostkiMiary)
                                  left join dbo.towVwJednostkaMiary           as jmP with (nolock)
                                    on (tow.IdJednostkiPodstawowej = jmP.IdJednostkiMiary)
                                  left join dbo.sloStawkaVat                  as stZ with (nolock)
                                    on (tow.IdStawkiVatZakupu = stZ.IdStawkiVat)
                                  left join dbo.sloStawkaVat                  as stS with (nolock)
                                    on (tow.IdStawkiVatSprzedazy = stS.IdStawkiVat)";

            // Qualified with tow because the joined unit view also has a Nazwa column.
            WhereColumnNames = new string[]
                               {
                                  "tow.Nazwa",
                               };
        }
    }

    /// <summary>
    /// Lists contact-element subtypes; FwIdTypu supplies an IdTypu filter format kept apart from
    /// the main select.
    /// </summary>
    [PermissionsBusiness(BoType = typeof(konKontakt), ActionEnum = PermissionBusinessActionEnum.ActionChoice1)]
    public class QueryTypElementuKontaktuPodtyp : FullTextQuerySettings
    {
        public FormattedWhere FwIdTypu;

        public QueryTypElementuKontaktuPodtyp()
        {
            // Format has one {0} slot for the IdTypu value; TestValues holds a single row of three
            // sample values.
            FwIdTypu = new FormattedWhere
            {
                Format = " IdTypu = {0}",
                TestValues = new List<object[]>
                             {
                                new object[]{1,5,10},
                             },
            };

            MainSelectString = "select IdPodtypu,Nazwa from dbo.wspPodtypElementuKontaktu";

            WhereColumnNames = new string[]
                               {
                                  "Nazwa",
                               };
        }
    }

    /// <summary>
    /// Lists contacts with their contractor's short name and e-mail and phone values.
    /// </summary>
    [PermissionsBusiness(BoType = typeof(konKontakt), ActionEnum = PermissionBusinessActionEnum.ActionChoice1)]
    public class OsobaKontaktQuery : FullTextQuerySettings
    {
        public FormattedWhere FwIdTypu;

        public OsobaKontaktQuery()
        {
            // The field is named FwIdTypu, yet its format filters on IdKontaktu.
            FwIdTypu = new FormattedWhere
                       {
                           Format = " IdKontaktu = {0}",
                           TestValues = new List<object[]>
                                        {
                                            new object[] 
                                            {
                                                1,5,10
                                            }
                                        },
                       };

            // Each derived table keeps only element rows whose type name is 'E-Mail' or 'Telefon'
            // and joins on the contact id through IdPodmiotu. Because these are left joins, a
            // contact with no e-mail or phone still appears with null there. A contact with two
            // e-mail elements and two phone elements produces four rows, one per pairing. The
            // aliases e and t are reused inside the subqueries for other tables; outside, they
            // name the derived tables.
            MainSelectString = @"
select ko.IdKontaktu
      ,ko.Nazwa         as NazwaKontaktu
      ,ko.Imie
      ,ko.Nazwisko 
      ,kh.NazwaKrotka   as Kontrahent
      ,e.Wartosc		as Email
	  ,t.Wartosc		as Telefon
from           dbo.konKontakt      as ko with (nolock)
     left join dbo.konKontrahent   as kh with (nolock) on (ko.IdPodmiotu = kh.IdKontrahenta)
	 left join (select wartosc, e.IdPodmiotu from wspElementKontaktu e, wspTypElementuKontaktu t 
				where e.IdTypu = t.IdTypu and t.Nazwa = 'E-Mail') e on ko.IdKontaktu = e.IdPodmiotu
	 left join (select wartosc, e.IdPodmiotu from wspElementKontaktu e, wspTypElementuKontaktu t 
				where e.IdTypu = t.IdTypu and t.Nazwa = 'Telefon') t on ko.IdKontaktu = t.IdPodmiotu
";
            // e.Wartosc and t.Wartosc refer to the outer derived-table aliases, so a search also
            // matches e-mail and phone values.
            WhereColumnNames = new string[]
                               {
                                  "ko.Nazwa",
                                  "ko.Imie",
                                  "ko.Nazwisko",
                                  "kh.NazwaKrotka",
                                  "e.Wartosc",
								  "t.Wartosc",
                               };
        }
    }

    /// <summary>
    /// Lists VAT rates with their name and value; only the name is searchable.
    /// </summary>
    [PermissionsBusiness(BoType = typeof(sloStawkaVat), ActionEnum = PermissionBusinessActionEnum.ActionChoice1)]
    public class StawkaVatQuery : FullTextQuerySettings
    { 
        public StawkaVatQuery()
        {
            MainSelectString = @"select IdStawkiVAT, Nazwa,Wartosc from [dbo].[sloStawkaVAT]";

            WhereColumnNames = new string[]
                               {
                                  "Nazwa",
                               };
			// Permission checks are tied to the rate key column of sloStawkaVAT.
			PermissionObjectUidColumnName = "IdStawkiVat";
		}
    }

    /// <summary>
    /// Lists every subtype paired with its parent type, one row per subtype.
    /// </summary>
    [PermissionsBusiness(BoType = typeof(konKontakt), ActionEnum = PermissionBusinessActionEnum.ActionChoice1)]
    public class QueryTypElementuKontaktu : FullTextQuerySettings
    {
        public QueryTypElementuKontaktu()
        {
            // Because the left join starts from the subtype table, each subtype appears even when
            // its IdTypu has no matching type, with a null Typ. Column references use full table
            // names because both tables have IdTypu and Nazwa columns.
            MainSelectString = @"
select wspTypElementuKontaktu.IdTypu
      ,wspPodtypElementuKontaktu.IdPodtypu
      ,wspTypElementuKontaktu.Nazwa as Typ
      ,wspPodtypElementuKontaktu.Nazwa as Podtyp
from           dbo.wspPodtypElementuKontaktu
     left join dbo.wspTypElementuKontaktu on (wspPodtypElementuKontaktu.IdTypu=wspTypElementuKontaktu.IdTypu)";

            WhereColumnNames = new string[]
                               {
                                  "wspTypElementuKontaktu.Nazwa",
                                  "wspPodtypElementuKontaktu.Nazwa",
                               };
        }
    }

    /// <summary>
    /// Lists contact elements of one type name given to the constructor, searchable by value, with
    /// an optional filter on the owning record through FwIdKontaktu.
    /// </summary>
    [PermissionsBusiness(BoType = typeof(konKontakt), ActionEnum = PermissionBusinessActionEnum.ActionChoice1)]
    public class QueryElementKontaktuEmail : FullTextQuerySettings
    {
        /// <summary>
        /// Format has one {0} slot compared against IdPodmiotu; TestValues holds a single row of
        /// three sample values.
        /// </summary>
        public FormattedWhere FwIdKontaktu;
        /// <summary>
        /// Holds the constructor argument whose text the static filter compares the type name
        /// against.
        /// </summary>
        private string _typElementu;

        /// <summary>
        /// The type name is fixed for the instance's lifetime; a different element type needs a new
        /// instance.
        /// </summary>
        public QueryElementKontaktuEmail(string typElementu)
        {
            FwIdKontaktu = new FormattedWhere
            {
                Format = " IdPodmiotu = {0}",
                TestValues = new List<object[]>
                             {
                                new object[]{1,5,10},
                             },
            };
            _typElementu = typElementu;

            // The inner join drops element rows whose IdTypu has no type row, since the filter on
            // the type name needs that row.
            MainSelectString = @"
select wspElementKontaktu.IdElementu
      ,wspElementKontaktu.Wartosc
from  dbo.wspElementKontaktu
      inner join dbo.wspTypElementuKontaktu on wspElementKontaktu.IdTypu = wspTypElementuKontaktu.IdTypu ";

            WhereColumnNames = new string[]
                               {
                                  "wspElementKontaktu.Wartosc",
                               };
            // Single quotes are doubled before the name is placed inside the quoted SQL literal:
            // "O'X" gives wspTypElementuKontaktu.Nazwa = 'O''X'. A null argument becomes empty
            // text before Replace, which would otherwise throw a NullReferenceException.
            StaticWhere = string.Format("wspTypElementuKontaktu.Nazwa = '{0}'", (_typElementu ?? string.Empty).Replace("'", "''"));
        }
    }

    /// <summary>
    /// Lists cash desks with IdTypuKasy 3, showing account number, bank branch name and currency
    /// symbol.
    /// </summary>
    [PermissionsBusiness(BoType = typeof(finKasa), ActionEnum = PermissionBusinessActionEnum.ActionChoice1)]
    public class KasaJakoRachunekBankowyQuery : FullTextQuerySettings
    {
        public KasaJakoRachunekBankowyQuery()
        {
            // Both joins are left joins, so a cash desk with no account or currency row still
            // appears with null NumerKonta, NazwaOddzialuBanku or SymbolWaluty.
            MainSelectString = @"select k.IdKasy,r.NumerKonta,r.NazwaOddzialuBanku,w.Symbol SymbolWaluty,k.IdWaluty
              from [dbo].[finKasa] k
              left join [dbo].[finRachunekBankowy] r on k.IdRachunku=r.IdRachunku
              left join [dbo].finWaluta w on w.IdWaluty=k.IdWaluty
              ";
            // Kept as a separate fixed filter rather than in the select text, so the row
            // restriction applies whatever search text is entered.
            StaticWhere = @" k.IdTypuKasy=3 ";

            WhereColumnNames = new string[]
                               {
                                  "NumerKonta",
                                  "NumerKonta",
                               };
            // Qualified with the k alias used in the FROM clause for finKasa.
            PermissionObjectUidColumnName = "k.IdKasy";
        }
    }

    /// <summary>
    /// Lists settlements with their number and balance; both columns are in the search list.
    /// </summary>
    [PermissionsBusiness(BoType = typeof(hanRozrachunek), ActionEnum = PermissionBusinessActionEnum.ActionChoice1)]
    public class RozrachunekQuery : FullTextQuerySettings
    {
        public RozrachunekQuery()
        {
            MainSelectString = @"select IdRozrachunku, Numer, Saldo from [dbo].[hanRozrachunek]";

            WhereColumnNames = new string[]
                               {
                                  "Numer",
								  "Saldo"
                               };
        }
    }

    /// <summary>
    /// The select returns only the Nazwa column, with no key column.
    /// </summary>
    [PermissionsBusiness(BoType = typeof(sloWojewodztwo), ActionEnum = PermissionBusinessActionEnum.ActionChoice1)]
    public class WojewodztwoQuery : FullTextQuerySettings
    {
        public WojewodztwoQuery()
        {
            MainSelectString = @"select Nazwa from .[dbo].[sloWojewodztwo]";

            WhereColumnNames = new string[]
                               {
                                  "Nazwa",
                               };
        }
    }

    /// <summary>
    /// Reads the same table and key column as sloJednostkaMiaryByUidQuery in StandardQuerySettings.
    /// </summary>
    [PermissionsBusiness(BoType = typeof(sloJednostkaMiary), ActionEnum = PermissionBusinessActionEnum.ActionChoice1)]
    public class JednostkaMiaryQuery : FullTextQuerySettings
    {
        public JednostkaMiaryQuery()
        {
            MainSelectString = @"select IdJednostki,Nazwa from .[dbo].[sloJednostkaMiary]";

            WhereColumnNames = new string[]
                               {
                                  "Nazwa",
                               };
        }
    }

    /// <summary>
    /// Lists barcodes with the same NazwaLookup text built by towKodKreskowyByUidQuery, optionally
    /// narrowed to one goods item through FwIdTowaru.
    /// </summary>
    [PermissionsBusiness(BoType = typeof(towKodKreskowy), ActionEnum = PermissionBusinessActionEnum.ActionChoice1)]
    public class towKodKreskowyQuery : FullTextQuerySettings
    {
        /// <summary>
        /// Format has one {0} slot compared against IdTowaru; TestValues holds a single row of
        /// three sample values.
        /// </summary>
        public FormattedWhere FwIdTowaru;
        public towKodKreskowyQuery()
        {
            FwIdTowaru = new FormattedWhere
            {
                Format = " IdTowaru = {0}",
                TestValues = new List<object[]>
                             {
                                new object[]{1,5,10},
                             },
            };

            // The NazwaLookup expression must stay identical to the one in
            // towKodKreskowyByUidQuery so that list rows and single-record lookups show the same
            // text.
            MainSelectString = @"select IdKodu, Nazwa,KodKreskowy, isnull(Nazwa,'') + case when (Nazwa is null) then '' else ' ' end + isnull(KodKreskowy,'') as NazwaLookup from towKodKreskowy";

            WhereColumnNames = new string[]
                               {
                                  "Nazwa",
                                  "KodKreskowy"
                               };
            // Permission filtering works on the barcode identifier of each row of
            // towKodKreskowy.
            PermissionObjectUidColumnName = "IdKodu";
        }
    }

    /// <summary>
    /// Lists contractors with address fields and tags; it searches nine column names and applies a
    /// fixed filter.
    /// </summary>
    [PermissionsBusiness(BoType = typeof(konKontrahent), ActionEnum = PermissionBusinessActionEnum.ActionChoice1)]
    public class KontrahentQuery : FullTextQuerySettings
    {
        public KontrahentQuery()
        {
            // top 999 caps the result at 999 rows. The TableId=1 condition sits in the ON clause
            // rather than in a WHERE, so contractors with no matching tag row are kept, with a
            // null Tagi; moved to WHERE, it would drop them.
            MainSelectString = @"select top 999 konKontrahent.IdKontrahenta, konKontrahent.Nazwa, konKontrahent.Nip, konKontrahent.Uwagi
            , wspAdres.Miejscowosc,wspAdres.UlicaLokal,wspAdres.Wojewodztwo,wspAdres.KodPocztowy
            , tagInterHoryzontalny.Tagi
            from [dbo].[konKontrahent] with (nolock) 
            LEFT JOIN wspAdres with (nolock) on konKontrahent.IdAdresu=wspAdres.IdAdresu
            LEFT JOIN tagInterHoryzontalny with (nolock) on tagInterHoryzontalny.TableId=1 and tagInterHoryzontalny.Id=konKontrahent.IdKontrahenta";

            WhereColumnNames = new string[]
                               {
                                  "Nazwa",
                                  "NazwaKrotka",
                                  "Nip",
                                  "Uwagi",
                                  "Miejscowosc",
                                  "UlicaLokal",
                                  "Wojewodztwo",
                                  "KodPocztowy",                                  
                                  "Tagi"
                               };

            // isnull maps a null Aktywny to 0, which passes the >= 0 test, so rows with null or
            // non-negative Aktywny are kept and negative ones are dropped: null keeps the row, -1
            // drops it. The row with IdKontrahenta 1 is always excluded.
            StaticWhere = "konKontrahent.IdKontrahenta<>1 and isnull(konKontrahent.Aktywny,0)>=0";

            // Uses the full table name because the select refers to konKontrahent by name, with no
            // alias.
            PermissionObjectUidColumnName = "konKontrahent.IdKontrahenta";
        }
    }

    /// <summary>
    /// Lists employees with a joined first-name-and-surname column; Imie1 and Nazwisko are
    /// searchable.
    /// </summary>
    [PermissionsBusiness(BoType = typeof(praPracownik), ActionEnum = PermissionBusinessActionEnum.ActionChoice1)]
	public class QueryPracownik : FullTextQuerySettings
	{
		public QueryPracownik()
		{
			// ImieNazwisko follows the same concatenation as praPracownikByUidQuery, so a null
			// Imie1 or Nazwisko gives a null ImieNazwisko under SQL Server's default null
			// handling.
			MainSelectString = "select IdPracownika, Imie1, Nazwisko, Imie1 + ' ' +Nazwisko as ImieNazwisko from [dbo].[praPracownik]";

			WhereColumnNames = new string[]
                               {
                                  "Imie1",
                                  "Nazwisko",
                               };

			PermissionObjectUidColumnName = "IdPracownika";
		}
	}

    /// <summary>
    /// Lists payment methods from the same table and key as sloMetodaPlatnosciByUidQuery.
    /// </summary>
    [PermissionsBusiness(BoType = typeof(sloMetodaPlatnosci), ActionEnum = PermissionBusinessActionEnum.ActionChoice1)]
    public class QueryMetodaPlatnosci : FullTextQuerySettings
    {
        public QueryMetodaPlatnosci()
        {
            MainSelectString = "select IdMetody, Nazwa from [dbo].[sloMetodaPlatnosci]";
            WhereColumnNames = new string[]
                               {
                                  "Nazwa",
                               };
        }
    }

    /// <summary>
    /// Lists delivery methods from the same table and key as sloSposobDostawyByUidQuery.
    /// </summary>
    [PermissionsBusiness(BoType = typeof(sloSposobDostawy), ActionEnum = PermissionBusinessActionEnum.ActionChoice1)]
    public class QuerySposobDostawy : FullTextQuerySettings
    {
        public QuerySposobDostawy()
        {
            MainSelectString = "select IdSposobu, Nazwa from [dbo].[sloSposobDostawy]";
            WhereColumnNames = new string[]
                               {
                                  "Nazwa",
                               };
        }
    }

    /// <summary>
    /// Lists acquisition sources from the same table and key as sloZrodlaPozyskaniaByUidQuery.
    /// </summary>
    [PermissionsBusiness(BoType = typeof(sloZrodloPozyskania), ActionEnum = PermissionBusinessActionEnum.ActionChoice1)]
    public class QueryZrodloPozyskania : FullTextQuerySettings
    {
        public QueryZrodloPozyskania()
        {
            MainSelectString = "select IdZrodlaPozyskania, Nazwa from [dbo].[sloZrodloPozyskania]";
            WhereColumnNames = new string[]
                               {
                                   "Nazwa",
                               };
        }
    }

    /// <summary>
    /// Lists industries from the same table and key as sloBranzaByUidQuery.
    /// </summary>
    [PermissionsBusiness(BoType = typeof(sloBranza), ActionEnum = PermissionBusinessActionEnum.ActionChoice1)]
    public class QueryBranza : FullTextQuerySettings
    {
        public QueryBranza()
        {
            MainSelectString = "select IdBranzy, Nazwa from [dbo].[sloBranza]";
            WhereColumnNames = new string[]
                               {
                                   "Nazwa",
                               };
        }
    }

    /// <summary>
    /// Lists promotion funds from the same table and key as sloFunduszPromocjiByUidQuery.
    /// </summary>
    [PermissionsBusiness(BoType = typeof(sloFunduszPromocji), ActionEnum = PermissionBusinessActionEnum.ActionChoice1)]
    public class QueryFunduszPromocji : FullTextQuerySettings
    {
        public QueryFunduszPromocji()
        {
            MainSelectString = "select IdFunduszu, Nazwa from [dbo].[sloFunduszPromocji]";
            WhereColumnNames = new string[]
                               {
                                   "Nazwa",
                               };
        }
    }

    /// <summary>
    /// Same select and search columns as QueryTabelaKursow, plus a fixed filter.
    /// </summary>
    [PermissionsBusiness(BoType = typeof(finTabelaKursow), ActionEnum = PermissionBusinessActionEnum.ActionChoice1)]
    public class QueryTabelaKursowTylkoStatyczne : FullTextQuerySettings
    {
        public QueryTabelaKursowTylkoStatyczne()
        {
            MainSelectString = "select IdTabeli, Data, Numer, Nazwa from [dbo].[finTabelaKursow]";
            WhereColumnNames = new string[]
                               {
                                  "Nazwa","Data","Numer",
                               };
            // Keeps only exchange-rate tables whose IdBanku is null; this filter is the only
            // difference from QueryTabelaKursow.
            StaticWhere = "IdBanku is null";
        }
    }

    /// <summary>
    /// Lists every exchange-rate table with its date and number, searchable by name, date and
    /// number.
    /// </summary>
    [PermissionsBusiness(BoType = typeof(finTabelaKursow), ActionEnum = PermissionBusinessActionEnum.ActionChoice1)]
    public class QueryTabelaKursow : FullTextQuerySettings
    {
        public QueryTabelaKursow()
        {
            MainSelectString = "select IdTabeli, Data, Numer, Nazwa from [dbo].[finTabelaKursow]";
            WhereColumnNames = new string[]
                               {
                                  "Nazwa","Data","Numer",
                               };
        }
    }

    /// <summary>
    /// Lists price calculator definitions from the same table and key as
    /// towDefinicjaKalkulatoraCenByUidQuery.
    /// </summary>
    [PermissionsBusiness(BoType = typeof(towDefinicjaKalkulatoraCen), ActionEnum = PermissionBusinessActionEnum.ActionChoice1)]
    public class QueryDefinicjaKalkulatora : FullTextQuerySettings
    {
        public QueryDefinicjaKalkulatora()
        {
            MainSelectString = "select IdDefinicji, Nazwa from [dbo].[towDefinicjaKalkulatoraCen]";

            WhereColumnNames = new string[]
                               {
                                   "Nazwa",
                               };
        }
    }

	/// <summary>
	/// Lists office types limited to type id 1, while QueryTypUrzedu lists all types.
	/// </summary>
	[PermissionsBusiness(BoType = typeof(wspTypUrzedu), ActionEnum = PermissionBusinessActionEnum.ActionChoice1)]
	public class TypUrzeduSkarbowegoQuery : FullTextQuerySettings
	{
		public TypUrzeduSkarbowegoQuery()
		{
			MainSelectString = "select IdTypuUrzedu,Nazwa from [dbo].[wspTypUrzedu]";
			// QueryUrzadSkarbowy filters on the same IdTypuUrzedu value, so the two lookups agree
			// only while both constants match.
			StaticWhere = "IdTypuUrzedu=1";
			WhereColumnNames = new string[]
                               {
                                   "Nazwa"
                               };

			PermissionObjectUidColumnName = "IdTypuUrzedu";
		}
	}

	/// <summary>
	/// Lists offices of type id 1, reading the same table as sloUrzadByUidQuery.
	/// </summary>
	[PermissionsBusiness(BoType = typeof(sloUrzad), ActionEnum = PermissionBusinessActionEnum.ActionChoice1)]
	public class QueryUrzadSkarbowy : FullTextQuerySettings
	{
		public QueryUrzadSkarbowy()
		{
			MainSelectString = "select IdUrzedu,Nazwa from [dbo].[sloUrzad]";
			StaticWhere = "IdTypuUrzedu=1";
			WhereColumnNames = new string[]
                               {
                                   "Nazwa"
                               };

			PermissionObjectUidColumnName = "IdUrzedu";
		}
	}

    /// <summary>
    /// Lists all office types without the fixed filter used by TypUrzeduSkarbowegoQuery.
    /// </summary>
    [PermissionsBusiness(BoType = typeof(wspTypUrzedu), ActionEnum = PermissionBusinessActionEnum.ActionChoice1)]
    public class QueryTypUrzedu : FullTextQuerySettings
    {
        public QueryTypUrzedu()
        {
            MainSelectString = "select IdTypuUrzedu,Nazwa from .[dbo].[wspTypUrzedu]";

            WhereColumnNames = new string[]
                               {
                                   "Nazwa",
                               };
        }
    }

    /// <summary>
    /// Lists countries keyed by Kod rather than by a numeric id; both code and name are searchable.
    /// </summary>
    [PermissionsBusiness(BoType = typeof(sloPanstwo), ActionEnum = PermissionBusinessActionEnum.ActionChoice1)]
    public class PanstwoQuery : FullTextQuerySettings
    {
        public PanstwoQuery()
        {
            MainSelectString = "select Kod,Nazwa from .[dbo].[sloPanstwo]";

            WhereColumnNames = new string[]
                               {
                                  "Kod",
                                  "Nazwa",
                               };
        }
    }

    /// <summary>
    /// Lists order fulfilment statuses; the select qualifies and brackets the columns, while the
    /// search list names the bare Nazwa column.
    /// </summary>
    [PermissionsBusiness(BoType = typeof(hanStatusRealizacjiZamowienia), ActionEnum = PermissionBusinessActionEnum.ActionChoice1)]
    public class StatusRealizacjiZamowieniaQuery : FullTextQuerySettings
    {
        public StatusRealizacjiZamowieniaQuery()
        {
            MainSelectString = "select hanStatusRealizacjiZamowienia.[IdStatusuRealizacji], hanStatusRealizacjiZamowienia.[Nazwa] from hanStatusRealizacjiZamowienia";

            WhereColumnNames = new string[]
                               {
                                  "Nazwa",
                               };
        }
    }
}
