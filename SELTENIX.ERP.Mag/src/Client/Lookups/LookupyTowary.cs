/*
 * Configures lookup searches over products, locations, document types, contacts, banks and other
 * dictionaries. Each class derives from FullTextQuerySettings and, only in its constructor, sets a
 * base SQL select in MainSelectString, the columns in WhereColumnNames, an optional fixed
 * condition in StaticWhere and, in a few, an ORDER BY clause in AfterWhere. Many also name the
 * row's id column in PermissionObjectUidColumnName, and each class carries a
 * PermissionsBusinessAttribute naming a business type and an action. Some expose FormattedWhere
 * fields that hold a condition template with numbered placeholders and sample TestValues. The
 * classes share no state and never call one another, so each instance stands alone.
 */
using System.Collections.Generic;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Mag.BO;
using SELTENIX.ERP.CslaExtensions;
using SELTENIX.ERP.Mag.BO.Simple;


namespace SELTENIX.ERP.Mag.Client.Lookups
{
  //towar dla dewizowego dokumentu handlowego
  [PermissionsBusinessAttribute(BoType = typeof(towTowar), ActionEnum = PermissionBusinessActionEnum.Read)]
  public class TowarDlaDhQuery :FullTextQuerySettings
  {
    public TowarDlaDhQuery()
    {
      // Products are joined to their kind with an inner join, so a product whose Rodzaj has no row
      // in towRodzajTowaru never appears. The two unit joins are left joins, so a product with no
      // purchase or sales unit still appears, with jmZakupNazwa or jmSprzedazNazwa set to null.
      // The unit view is joined twice under two aliases because the purchase unit and the sales
      // unit are separate columns. The nolock hints read the tables without taking shared locks.
      MainSelectString = " SELECT towar.IdTowaru, towar.Nazwa, IdStawkiVatZakupu, IdStawkiVatSprzedazy " +
                            " , rodzaj.Nazwa NazwaRodzaju"+
                            " ,IdJednostkiZakupu "+
                            " ,jmZakup.Nazwa as jmZakupNazwa "+ 
                            " ,IdJednostkiSprzedazy "+ 	
                            " ,jmSprzedaz.Nazwa as jmSprzedazNazwa "+
                            " ,towar.Opis as OpisTowaru "+
                        " FROM            dbo.[towTowar]               AS towar " +
                        "      with (nolock)"+
                        "      INNER JOIN dbo.towRodzajTowaru          AS rodzaj "+
                        "  with (nolock) ON (towar.Rodzaj = rodzaj.Rodzaj)"+
                        "      LEFT  JOIN dbo.towVwJednostkaMiary      AS jmZakup "+
                        "     with (nolock) ON (towar.IdJednostkiZakupu = jmZakup.IdJednostkiMiary)"+
                        "      LEFT  JOIN dbo.towVwJednostkaMiary      AS jmSprzedaz " +
                        "  with (nolock) ON (towar.IdJednostkiSprzedazy = jmSprzedaz.IdJednostkiMiary)"
                        
                        
        ;
      // The column is qualified with the alias towar because rodzaj, jmZakup and jmSprzedaz also
      // have a Nazwa column, so a bare Nazwa would be ambiguous across the joins.
      WhereColumnNames = new[]
            {
              //wyszukiwanie w nazwie
              "towar.Nazwa"
            };
      // Uses the alias towar and not the table name, because the select renames dbo.[towTowar] to
      // towar, so towTowar.IdTowaru would not resolve here.
      PermissionObjectUidColumnName = "towar.IdTowaru";
    }
  }

  //towar
  [PermissionsBusinessAttribute(BoType = typeof(towTowar), ActionEnum = PermissionBusinessActionEnum.Read)]
  public class TowarQuery : FullTextQuerySettings
  {
    public TowarQuery()
    {
      // Unlike TowarDlaDhQuery, this select has no joins, so every column comes from towTowar. The
      // rows also carry Indeks, which is listed next to Nazwa in WhereColumnNames.
      MainSelectString =
          "Select towTowar.IdTowaru, towTowar.Indeks, towTowar.Nazwa, IdStawkiVatZakupu, IdStawkiVatSprzedazy from [dbo].[towTowar]";
      WhereColumnNames = new[]
            {
              //wyszukiwanie w nazwie
              "towTowar.Nazwa", "towTowar.Indeks"
            };
      // Keeps only ids above zero. A row with IdTowaru 0 or -1 is left out, while a row with
      // IdTowaru 1 is kept.
      StaticWhere = "towTowar.IdTowaru>0";
      PermissionObjectUidColumnName = "towTowar.IdTowaru";
    }
  }

  //produkty (wszystko co ma obsługę receptur)
  [PermissionsBusinessAttribute(BoType = typeof(towTowar), ActionEnum = PermissionBusinessActionEnum.Read)]
  public class ProduktyQuery : FullTextQuerySettings
  {
    public ProduktyQuery()
    {
      // The inner join to towTypTowaru drops any product whose IdTypuTowaru matches no type.
      // Together with the static condition below, only items whose type has CzyObslugaReceptur = 1
      // are returned, so a type with the flag set to 0 or null hides all its products.
      MainSelectString = 
        @"Select towTowar.IdTowaru, towTowar.Nazwa, towTowar.Indeks, IdStawkiVatZakupu, IdStawkiVatSprzedazy " +
        @"from dbo.towTowar " +
@" inner join dbo.towTypTowaru on towTowar.IdTypuTowaru = towTypTowaru.IdTypu";
      StaticWhere = "towTypTowaru.CzyObslugaReceptur = 1";
      WhereColumnNames = new[]
            {
              //wyszukiwanie w nazwie
              "towTowar.Nazwa", "towTowar.Indeks"
            };
      PermissionObjectUidColumnName = "towTowar.IdTowaru";
    }
  }

  //opakowanie
  [PermissionsBusinessAttribute(BoType = typeof(towTowar), ActionEnum = PermissionBusinessActionEnum.Read)]
  public class OpakowanieQuery : FullTextQuerySettings
  {
    public OpakowanieQuery()
    {
      // The left join on the basic unit keeps items that have no IdJednostkiPodstawowej, and their
      // JednostkaPodstawowa is then null. This select also returns Opis and CenaBazowa, and Opis
      // is listed in WhereColumnNames as well.
      MainSelectString =
          @"Select  towTowar.IdTowaru, towTowar.Indeks, towTowar.Nazwa, towTowar.Opis
                        , towTowar.IdStawkiVatZakupu, towTowar.IdStawkiVatSprzedazy,towTowar.IdJednostkiPodstawowej,towTowar.CenaBazowa,towVwJednostkaMiary.Nazwa as JednostkaPodstawowa from [dbo].[towTowar] 
                  left join towVwJednostkaMiary with (nolock) on towTowar.IdJednostkiPodstawowej = towVwJednostkaMiary.IdJednostkiMiary";
      WhereColumnNames = new[]
            {
              //wyszukiwanie w nazwie
              "towTowar.Nazwa", "towTowar.Indeks","towTowar.Opis"
            };
      StaticWhere = "towTowar.IdTowaru>0";
      PermissionObjectUidColumnName = "towTowar.IdTowaru";
    }
  }
  //queque produkty oraz receptury
  [PermissionsBusinessAttribute(BoType = typeof(towTowar), ActionEnum = PermissionBusinessActionEnum.Read)]
  public class QueryProduktyOrazReceptury : FullTextQuerySettings
  {
    public QueryProduktyOrazReceptury()
    {
      // Both joins are inner, so a product appears only if its type allows recipes and it has at
      // least one towReceptura row. It appears once per recipe: a product with three recipes gives
      // three rows that differ only in Receptura, and searching by recipe name narrows the result
      // to one of them.
      MainSelectString =
        @"Select towTowar.IdTowaru, towTowar.Nazwa, towTowar.Indeks, IdStawkiVatZakupu, IdStawkiVatSprzedazy, towReceptura.NazwaReceptury as Receptura from dbo.towTowar " +
@" inner join dbo.towTypTowaru on towTowar.IdTypuTowaru = towTypTowaru.IdTypu " +
@" inner join dbo.towReceptura on towTowar.IdTowaru = towReceptura.IdTowaru";
      StaticWhere = "towTypTowaru.CzyObslugaReceptur = 1";
      WhereColumnNames = new[]
            {
              //wyszukiwanie w nazwie
              "towTowar.Nazwa", "towTowar.Indeks", "towReceptura.NazwaReceptury"
            };
      PermissionObjectUidColumnName = "towTowar.IdTowaru";
    }
  }

  //lokalizacja docelowa dokumentu (magazynu docelowego)
  [PermissionsBusinessAttribute(BoType = typeof(magLokalizacja), Action = "DocelowyDlaMM")]
  public class LokalizacjaDocelowaMMPobierzMagazynyQuery : FullTextQuerySettings
  {
    /// <summary>
    /// Condition template with one placeholder: filled with 5, it reads IdLokalizacji&lt;&gt;5 and
    /// leaves that one location out. In every FormattedWhere here, TestValues holds one array of
    /// sample values for each placeholder.
    /// </summary>
    public FormattedWhere OproczIdLokalizacji = new FormattedWhere { Format = "IdLokalizacji<>{0}", TestValues = new List<object[]> { new object[] { 1, 5, 10 } } };
    /// <summary>
    /// Lists the same rows as LokalizacjaPobierzMagazynyQuery. The two classes differ only in the
    /// permission attribute, which here names the action DocelowyDlaMM instead of the read action.
    /// </summary>
    public LokalizacjaDocelowaMMPobierzMagazynyQuery()
    {
      // The inner select is wrapped in a derived table named magLokalizacja, so the computed Nazwa
      // can be used by its plain name and the id as magLokalizacja.IdLokalizacji; SQL does not
      // allow a column alias in the WHERE of the select that defines it. Nazwa gets the status
      // name in brackets when one exists: Magazyn A with status Remont gives Magazyn A (Remont).
      // The is-null branch is needed because NULL<>1 is not true in SQL: with statuses null, 1 and
      // 2, the null and 2 rows are kept.
      MainSelectString =
        @"select * from (
                    select l.IdLokalizacji, l.Nazwa + case when s.Nazwa is not null then ' (' + s.Nazwa + ')' else '' end as Nazwa, l.Symbol , l.IdStatusu, a.Miejscowosc
                    from [dbo].[magLokalizacja] l
                    left join magStatusMagazynu s on l.IdStatusu=s.IdStatusu
                    left join wspAdres a on l.IdAdresu=a.IdAdresu
                    where l.IdStatusu is null or (l.IdStatusu is not null and l.IdStatusu<>1)
                    ) as magLokalizacja
                 ";
      // Nazwa here is the computed column of the derived table, so it includes the bracketed
      // status suffix.
      WhereColumnNames = new[]
            {
              "Nazwa", "Symbol"
            };

      PermissionObjectUidColumnName = "magLokalizacja.IdLokalizacji";
    }
  }

  //lokalizacja 
  [PermissionsBusinessAttribute(BoType = typeof(magLokalizacja), ActionEnum = PermissionBusinessActionEnum.Read)]
  public class LokalizacjaPobierzMagazynyQuery : FullTextQuerySettings
  {
    /// <summary>
    /// Same exclusion template as in LokalizacjaDocelowaMMPobierzMagazynyQuery, with one
    /// placeholder for the location id to leave out.
    /// </summary>
    public FormattedWhere OproczIdLokalizacji = new FormattedWhere { Format = "IdLokalizacji<>{0}", TestValues = new List<object[]> { new object[] { 1, 5, 10 } } };

    public LokalizacjaPobierzMagazynyQuery()
    {
      // Same select as the MM target query above, so the naming and status rules described there
      // hold here too. The two strings are separate copies, so editing one leaves the other
      // unchanged.
      MainSelectString =
        @"select * from (
                    select l.IdLokalizacji, l.Nazwa + case when s.Nazwa is not null then ' (' + s.Nazwa + ')' else '' end as Nazwa, l.Symbol , l.IdStatusu, a.Miejscowosc
                    from [dbo].[magLokalizacja] l
                    left join magStatusMagazynu s on l.IdStatusu=s.IdStatusu
                    left join wspAdres a on l.IdAdresu=a.IdAdresu
                    where l.IdStatusu is null or (l.IdStatusu is not null and l.IdStatusu<>1)
                    ) as magLokalizacja
                 ";
      WhereColumnNames = new[]
            {
              "Nazwa", "Symbol"
            };

      PermissionObjectUidColumnName = "magLokalizacja.IdLokalizacji";
    }
  }
  //lokalizacja - query z pustą przeglądarką
  [PermissionsBusinessAttribute(BoType = typeof(magLokalizacja), ActionEnum = PermissionBusinessActionEnum.Read)]
  public class LokalizacjaQueryPlusZero : FullTextQuerySettings
  {
    public LokalizacjaQueryPlusZero()
    {
      // Takes only locations with no status, and the union adds one artificial row with
      // IdLokalizacji 0 and an empty Nazwa and Symbol, which gives the list an empty entry. UNION,
      // unlike UNION ALL, also removes duplicate rows. Both branches must keep the same five
      // columns in the same order, or the union fails. The whole union is wrapped as M, so the
      // search and permission columns can name its columns.
      MainSelectString =
        @"select * from (
                    select l.IdLokalizacji, l.Nazwa, l.Symbol , l.IdStatusu, l.IdLokalizacjiHandlowej
                    from [dbo].[magLokalizacja] l
                    where l.IdStatusu is null
                 union
                  select 0 IdLokalizacji, '' Nazwa, '' Symbol, null IdStatusu, null IdLokalizacjiHandlowej) as M
                 ";
   WhereColumnNames = new[]
            {
              "Nazwa", "Symbol"
            };

      // Refers to the derived table alias M, which is the only name visible outside the union.
      PermissionObjectUidColumnName = "M.IdLokalizacji";
    }
  }

    //lokalizacja
    [PermissionsBusinessAttribute(BoType = typeof(magLokalizacja), ActionEnum = PermissionBusinessActionEnum.Read)]
    public class LokalizacjaQuery : FullTextQuerySettings
    {
        public LokalizacjaQuery()
        {
            // Returns the same rows as the first branch of LokalizacjaQueryPlusZero, but without
            // IdLokalizacjiHandlowej and without the empty row with id 0.
            MainSelectString =
              @"select * from (
                    select l.IdLokalizacji, l.Nazwa, l.Symbol , l.IdStatusu
                    from [dbo].[magLokalizacja] l
                    where l.IdStatusu is null) as M
                 ";
            WhereColumnNames = new[]
            {   
              "Nazwa", "Symbol"
            };

            PermissionObjectUidColumnName = "M.IdLokalizacji";
        }
    }

  //query typ dokumentu handlowego
  [PermissionsBusinessAttribute(BoType = typeof(wspTypDokumentu), ActionEnum = PermissionBusinessActionEnum.Read)]
  public class TypDokumentuHandlowegoQuery : FullTextQuerySettings
  {
    public TypDokumentuHandlowegoQuery()
    {
      // The three document type queries below share this select and differ only in the
      // KodKategorii value in StaticWhere. TypDokumentuQuery sets no StaticWhere.
      MainSelectString = "select wspTypDokumentu.[IdTypuDokumentu], wspTypDokumentu.[Nazwa] from wspTypDokumentu";
      // Only document types with KodKategorii 3 are returned.
      StaticWhere = " KodKategorii=3 ";
      WhereColumnNames = new[]
      {
        "Nazwa"
      };
      PermissionObjectUidColumnName = "wspTypDokumentu.[IdTypuDokumentu]";
    }
  }

  //query typ dokumentu finansowego
  [PermissionsBusinessAttribute(BoType = typeof(wspTypDokumentu), ActionEnum = PermissionBusinessActionEnum.Read)]
  public class TypDokumentuFinansowegoQuery : FullTextQuerySettings
  {
    public TypDokumentuFinansowegoQuery()
    {
      // Same select as TypDokumentuHandlowegoQuery, limited to KodKategorii 2.
      MainSelectString = "select wspTypDokumentu.[IdTypuDokumentu], wspTypDokumentu.[Nazwa] from wspTypDokumentu";
      StaticWhere = " KodKategorii=2 ";
      WhereColumnNames = new[]
      {
        "Nazwa"
      };
    }
  }
  
  //query typ dokumentu magazynowego
  [PermissionsBusinessAttribute(BoType = typeof(wspTypDokumentu), ActionEnum = PermissionBusinessActionEnum.Read)]
  public class TypDokumentuMagazynowegoQuery : FullTextQuerySettings
  {
    public TypDokumentuMagazynowegoQuery()
    {
      // Same select as TypDokumentuHandlowegoQuery, limited to KodKategorii 1.
      MainSelectString = "select wspTypDokumentu.[IdTypuDokumentu], wspTypDokumentu.[Nazwa] from wspTypDokumentu";
      StaticWhere = " KodKategorii=1 ";
      WhereColumnNames = new[]
      {
        "Nazwa"
      };
    }
  }

  //query typ dokumentu
  [PermissionsBusinessAttribute(BoType = typeof(wspTypDokumentu), ActionEnum = PermissionBusinessActionEnum.Read)]
  public class TypDokumentuQuery : FullTextQuerySettings
  {
    public TypDokumentuQuery()
    {
      // No StaticWhere is set, so document types of every category are listed.
      MainSelectString = "select wspTypDokumentu.[IdTypuDokumentu], wspTypDokumentu.[Nazwa] from wspTypDokumentu";

      WhereColumnNames = new[]
      {
        "Nazwa"
      };
    }
  }
  
  //kontakt stanowisko
  [PermissionsBusinessAttribute(BoType = typeof(konKontakt), ActionEnum = PermissionBusinessActionEnum.Read)]
  public class KontaktStanowiskoQuery : FullTextQuerySettings
  {
    public KontaktStanowiskoQuery()
    {
      // distinct collapses equal values, so twenty contacts with the same Stanowisko give one row,
      // and null values form a single row of their own. No id column is returned, only the text.
      MainSelectString = "select distinct Stanowisko from [dbo].[konKontakt]";

      WhereColumnNames = new[]
            {
              //wyszukiwanie w nazwie
              "Stanowisko"
            };
    }
  }

  //kontakt dział
  [PermissionsBusinessAttribute(BoType = typeof(konKontakt), ActionEnum = PermissionBusinessActionEnum.Read)]
  public class KontaktDzialQuery : FullTextQuerySettings
  {
    public KontaktDzialQuery()
    {
      // Same shape as KontaktStanowiskoQuery but over Dzial: one row per distinct department
      // value, without an id.
      MainSelectString = "select distinct Dzial from [dbo].[konKontakt]";

      WhereColumnNames = new[]
            {
              //wyszukiwanie w nazwie
              "Dzial"
            };
    }
  }
  
  //rachunek bankowy
  [PermissionsBusinessAttribute(BoType = typeof(finRachunekBankowy), ActionEnum = PermissionBusinessActionEnum.Read)]
  public class RachunekBankowyQuery : FullTextQuerySettings
  {
    /// <summary>
    /// Template with one placeholder for an IdPodmiotu value, for example IdPodmiotu = 10.
    /// IdPodmiotu is a column of finRachunekBankowy even though the select does not return it.
    /// </summary>
    public FormattedWhere FwIdPodmiotu = new FormattedWhere { Format = "IdPodmiotu = {0}", TestValues = new List<object[]> { new object[] { 1, 5, 10 } } };

    public RachunekBankowyQuery()
    {
      // Returns only the account number and the branch name, both listed in WhereColumnNames. The
      // result has no id column.
      MainSelectString = @"select NumerKonta,NazwaOddzialuBanku from .[dbo].[finRachunekBankowy]";

      WhereColumnNames = new[]
      {
        "NumerKonta", "NazwaOddzialuBanku"
      };
    }
  }

  //bank
  [PermissionsBusinessAttribute(BoType = typeof(sloBank), ActionEnum = PermissionBusinessActionEnum.Read)]
  public class BankQuery : FullTextQuerySettings
  {
    public BankQuery()
    {
      // StaticWhere is set to null explicitly, so no fixed condition narrows the banks.
      // BankCentralneQuery uses the same select with a flag filter.
      MainSelectString = "select IdBanku,Nazwa,NrRozliczeniowy from .[dbo].[sloBank]";
      StaticWhere = null;
      WhereColumnNames = new[]
            {
              "Nazwa","NrRozliczeniowy"
            };

      PermissionObjectUidColumnName = "IdBanku";
    }
  }

  //bank -pobieranie banków centralnych
  [PermissionsBusinessAttribute(BoType = typeof(sloBank), ActionEnum = PermissionBusinessActionEnum.Read)]
  public class BankCentralneQuery : FullTextQuerySettings
  {
    public BankCentralneQuery()
    {
      MainSelectString = "select IdBanku,Nazwa,NrRozliczeniowy from .[dbo].[sloBank]";
      // Keeps only banks with CzyCentralaDoKursow = 1, so a bank with 0 or null is left out.
      StaticWhere = "CzyCentralaDoKursow = 1";
      WhereColumnNames = new[]
            {
              "Nazwa","NrRozliczeniowy"
            };

      PermissionObjectUidColumnName = "IdBanku";
    }
  }

  //grupa towarów
  [PermissionsBusinessAttribute(BoType = typeof(towGrupaTowaru) , ActionEnum = PermissionBusinessActionEnum.Read)]
  public class GrupaTowaruFullTextQuery : FullTextQuerySettings
  {
    public GrupaTowaruFullTextQuery()
    {
      // Returns the id and name of every product group, with only the name listed in
      // WhereColumnNames.
      MainSelectString = "select IdGrupy,Nazwa from .[dbo].[towGrupaTowaru]";
      StaticWhere = null;
      WhereColumnNames = new[]
            {
              "Nazwa"
            };
    }
  }


  //grupa kontrahentów
  [PermissionsBusinessAttribute(BoType = typeof(konGrupaKontrahenta), ActionEnum = PermissionBusinessActionEnum.Read)]
  public class GrupaKontrahentaFullTextQuery : FullTextQuerySettings
  {
    public GrupaKontrahentaFullTextQuery()
    {
      // Same shape as GrupaTowaruFullTextQuery but over contractor groups. Here IdGrupy is also
      // given as the permission column.
      MainSelectString = "select IdGrupy,Nazwa from .[dbo].[konGrupaKontrahenta]";
      StaticWhere = null;
      WhereColumnNames = new[]
            {
              "Nazwa"
            };

      PermissionObjectUidColumnName = "IdGrupy";
    }
  }
                              
  
  //tabela cen
  [PermissionsBusinessAttribute(BoType = typeof(towTabelaCen), ActionEnum = PermissionBusinessActionEnum.Read)]
  public class towTabelaCenFullTextQuery : FullTextQuerySettings
  {
    public towTabelaCenFullTextQuery()
    {
      // Lists every price table by id and name, with no fixed filter.
      MainSelectString = "select IdTabeli,Nazwa from .[dbo].[towTabelaCen]";
      StaticWhere = null;
      WhereColumnNames = new[]
            {
              "Nazwa"
            };
    }
  }

  //typ towaru
  [PermissionsBusinessAttribute(BoType = typeof(towTypTowaru), ActionEnum = PermissionBusinessActionEnum.Read)]
  public class towTypTowaruFullTextQuery : FullTextQuerySettings
  {
    public towTypTowaruFullTextQuery()
    {
      // Lists every product type by id and name. IdTypu also serves as the permission column.
      MainSelectString = "select IdTypu,Nazwa from .[dbo].[towTypTowaru]";
      StaticWhere = null;
      WhereColumnNames = new[]
            {
              "Nazwa"
            };

      PermissionObjectUidColumnName = "IdTypu";
    }
  }


  //receptura produktu
  [PermissionsBusinessAttribute(BoType = typeof(towReceptura), ActionEnum = PermissionBusinessActionEnum.Read)]
  public class towRecepturyProduktuFullTextQuery : FullTextQuerySettings
  {
    /// <summary>
    /// Template that limits recipes to one product: IdTowaru = 5 lists only that product's recipes.
    /// The leading space is part of the format string.
    /// </summary>
    public FormattedWhere FwIdProduktu = new FormattedWhere { Format = " IdTowaru = {0}", TestValues = new List<object[]> { new object[] { 1, 5, 10 } } };

    public towRecepturyProduktuFullTextQuery()
    {
      // Without that condition, the select lists the recipes of all products.
      MainSelectString = "select IdReceptury,NazwaReceptury from .[dbo].[towReceptura]";
      StaticWhere = null;
      WhereColumnNames = new[]
            {
              "NazwaReceptury"
            };
    }
  }
  
  //Query typ ceny
  [PermissionsBusinessAttribute(BoType = typeof(towTypCeny), ActionEnum = PermissionBusinessActionEnum.Read)]
  public class TypCenyQuery : FullTextQuerySettings
  {
    public TypCenyQuery()
    {
      // The left join to finWaluta keeps price types that have no currency, and their SymbolWaluty
      // is then null. IdBanku and IdTabeliKursow are returned as raw ids without joins.
      MainSelectString = @"
        select towTypCeny.IdTypuCeny, towTypCeny.Nazwa ,towTypCeny.IdWaluty,finWaluta.Symbol SymbolWaluty,towTypCeny.IdBanku,towTypCeny.IdTabeliKursow
        from [dbo].[towTypCeny]
        left join finWaluta on finWaluta.IdWaluty=towTypCeny.IdWaluty";
      StaticWhere = null;
      WhereColumnNames = new[]
            {
              "towTypCeny.Nazwa"
            };

      PermissionObjectUidColumnName = "towTypCeny.IdTypuCeny";
    }
  }

  //query metoda wydawania towaru
  [PermissionsBusinessAttribute(BoType = typeof(towMetodaWydawaniaTowaru), ActionEnum = PermissionBusinessActionEnum.Read)]
  public class MetodyWydawaniaTowaruQuery : FullTextQuerySettings
  {
    public MetodyWydawaniaTowaruQuery()
    {
      // Lists every issue method by id and name, with no fixed filter.
      MainSelectString = "select IdMetodyWydawaniaTowaru, Nazwa from .[dbo].[towMetodaWydawaniaTowaru]";
      WhereColumnNames = new[]
            {
              "Nazwa"
            };

      PermissionObjectUidColumnName = "IdMetodyWydawaniaTowaru";
    }
  }

  /// <summary>
  /// Lists correction reasons by id and name, with IdPrzyczynyKorekty as the permission column.
  /// </summary>
  [PermissionsBusinessAttribute(BoType = typeof(sloPrzyczynaKorekty), ActionEnum = PermissionBusinessActionEnum.Read)]
  public class QueryPrzyczynaKorekty : FullTextQuerySettings
  {
    public QueryPrzyczynaKorekty()
    {
      MainSelectString = "select IdPrzyczynyKorekty, Nazwa from [dbo].[sloPrzyczynaKorekty]";
      WhereColumnNames = new[]
      {
        "Nazwa"
      };

      PermissionObjectUidColumnName = "IdPrzyczynyKorekty";
    }
  }

  //partie towaru
  [PermissionsBusinessAttribute(BoType = typeof(towTowar), ActionEnum = PermissionBusinessActionEnum.Read)]
  public class PartiaTowaruQuery : FullTextQuerySettings
  {
    /// <summary>
    /// Two placeholders, the product id first and the location id second, for example s.IdTowaru=7
    /// and s.IdLokalizacji=3. The template narrows stock rows to one product in one location, and
    /// TestValues holds one array for each placeholder.
    /// </summary>
    public FormattedWhere PartiaITowar = new FormattedWhere { Format = "s.IdTowaru={0} and s.IdLokalizacji={1}", TestValues = new List<object[]> { new object[] { 1, 5, 10 }, new object[] { 1, 5, 10 } } };

    public PartiaTowaruQuery()
    {
      // Starts from stock rows and reaches the delivery through the batch and the warehouse
      // document line that created it. These joins are inner, so a stock row whose batch or
      // document line has no matching row drops out. The trade document joins are left joins, so
      // stock from a warehouse document with no trade line still appears. NumerDostawy takes the
      // trade document's NumerObcy when it is non-empty and the warehouse number otherwise: a null
      // or '' NumerObcy with dok.Numer PZ/1 gives PZ/1.
      MainSelectString = @"select p.IdPartii, p.NumerPartii,p.KodKreskowy,p.DataWaznosci,s.Ilosc
              ,case when hanDokumentHandlowy.NumerObcy is null or hanDokumentHandlowy.NumerObcy = '' then dok.Numer else hanDokumentHandlowy.NumerObcy end  NumerDostawy
              ,dok.DataWystawienia DataDostawy,s.Ilosc,s.IdPartii
              ,kon.Nazwa NazwaKontrahenta
              ,kod.Nazwa Wariant
              ,p.IdKodu
              from magStanMagazynu s
              inner join magPartia p on s.IdPartii=p.IdPartii
			  inner join magPozycjaDokumentuMagazynowego poz on poz.IdPozycji = p.IdPozycjiDokumentuMagazynowego
              inner join magDokumentMagazynowy dok on dok.IdDokumentu = poz.IdDokumentuMagazynowego
              left join konKontrahent kon on dok.IdKontrahenta = kon.IdKontrahenta
              left join hanPozycjaDokumentuHandlowego with (nolock) on hanPozycjaDokumentuHandlowego.IdPozycji = poz.IdPozycjiDokumentuHandlowego
              left join hanDokumentHandlowy with (nolock) on hanDokumentHandlowy.IdDokumentu = hanPozycjaDokumentuHandlowego.IdDokumentu
              left join hanPozycjaDokumentuHandlowego as pozkor with (nolock) on hanPozycjaDokumentuHandlowego.IdPozOstatniej=pozkor.IdPozycji
              left join hanDokumentHandlowy as kor with (nolock) on kor.IdDokumentu = pozkor.IdDokumentu
              left join towKodKreskowy as kod with (nolock) on kod.IdKodu=p.IdKodu
              ";
      // Nazwa exists in both konKontrahent and towKodKreskowy, so each search column names its
      // alias.
      WhereColumnNames = new[]
            {
              "NumerPartii"
              ,"p.KodKreskowy"
              ,"dok.Numer"
              ,"hanDokumentHandlowy.NumerObcy"
              ,"kon.Nazwa"
              ,"kod.Nazwa"
              
            };
      // Sorts by earliest expiry first, then by batch number. In SQL Server, ascending order puts
      // batches with a null DataWaznosci before all dated ones.
      AfterWhere = "order by p.DataWaznosci,p.NumerPartii";
      // Lists only stock rows with a positive quantity, so a batch with Ilosc 0 or below is not
      // offered.
      StaticWhere = "s.Ilosc>0";
    }
  }

  [PermissionsBusinessAttribute(BoType = typeof(towKodKreskowy), ActionEnum = PermissionBusinessActionEnum.Read)]
  public class KodKreskowyQuery : FullTextQuerySettings
  {
    /// <summary>
    /// Template that limits codes to one product through the alias tk, for example tk.IdTowaru = 5.
    /// </summary>
    public FormattedWhere FwIdProduktu = new FormattedWhere { Format = " tk.IdTowaru = {0}", TestValues = new List<object[]> { new object[] { 1, 5, 10 } } };

    public KodKreskowyQuery()
    {
      // The left join keeps codes with no parameter row, and their Parametry is then null; a code
      // with several parameter rows appears once for each. NazwaLookup turns a null Nazwa into an
      // empty string.
      MainSelectString = @"select 
tk.IdKodu,tk.Nazwa,tk.KodKreskowy, tk.KodWariantu,ptk.Parametry, 
isnull(tk.Nazwa,'') as NazwaLookup,tk.Opis
from towkodkreskowy as tk
left join partowkodkreskowy ptk on ptk.idrekordu = tk.IdKodu
              ";
      WhereColumnNames = new[]
            {
              "tk.Nazwa"
              ,"tk.KodKreskowy"
              ,"tk.KodWariantu"
              ,"ptk.Parametry"
              ,"tk.Opis"
            };
      // Sorts by name, then variant code, parameters and barcode, so codes with equal names stay
      // grouped together.
      AfterWhere = "order by tk.Nazwa, tk.KodWariantu, ptk.Parametry, tk.KodKreskowy";
    }
  }

  [PermissionsBusinessAttribute(BoType = typeof(towKodKreskowy), ActionEnum = PermissionBusinessActionEnum.Read)]
  public class WariantTowaruQuery : FullTextQuerySettings
  {
    public WariantTowaruQuery()
    {
      // The inner join to towTowar keeps only codes whose IdTowaru matches a product. NazwaLookup
      // joins barcode and name with a slash only when both are non-empty: 590123 and Czerwony give
      // 590123/Czerwony, 590123 with a null name gives 590123, and both null give an empty string.
      MainSelectString = @"select t.IdTowaru,t.Nazwa NazwaTowaru,t.Indeks,
tk.IdKodu,tk.Nazwa Wartiant,tk.KodKreskowy, tk.KodWariantu,ptk.Parametry, 
isnull(tk.KodKreskowy,'') + case when isnull(tk.KodKreskowy,'')<>'' and isnull(tk.Nazwa,'')<>'' then '/' else '' end + isnull(tk.Nazwa,'')  as NazwaLookup,tk.Opis
from towkodkreskowy as tk with (nolock)
inner join towTowar t with (nolock) on t.IdTowaru=tk.IdTowaru
left join partowkodkreskowy ptk with (nolock) on ptk.idrekordu = tk.IdKodu
              ";
      // Besides the code's own fields, the list also covers the product's name and Indeks, so all
      // variants of a product can be found through the product.
      WhereColumnNames = new[]
            {
              "tk.Nazwa"
              ,"tk.KodKreskowy"
              ,"tk.KodWariantu"
              ,"ptk.Parametry"
              ,"tk.Opis"
              ,"t.Nazwa"
              ,"t.Indeks"
            };
      // Orders by product name and then variant name, so the variants of one product come
      // together.
      AfterWhere = "order by t.Nazwa,tk.Nazwa";
    }
  }

  //finansowy stopień wezwania do zapłaty
  [PermissionsBusinessAttribute(BoType = typeof(finStopienWezwaniaDoZaplaty), ActionEnum = PermissionBusinessActionEnum.Read)]
  public class finStopienWezwaniaDoZaplatyFullTextQuery : FullTextQuerySettings
  {
    public finStopienWezwaniaDoZaplatyFullTextQuery()
    {
      // Lists every reminder stage by id and name, with no fixed filter.
      MainSelectString = @"select IdStopnia,Nazwa from [dbo].[finStopienWezwaniaDoZaplaty]";
      StaticWhere = null;
      WhereColumnNames = new[]
            {
              "Nazwa"
            };
    }
  }

  //tabela odsetek karnych
  [PermissionsBusinessAttribute(BoType = typeof(finTabelaOdsetekKarnych), ActionEnum = PermissionBusinessActionEnum.Read)]
  public class finTabelaOdsetekKarnychFullTextQuery : FullTextQuerySettings
  {
    public finTabelaOdsetekKarnychFullTextQuery()
    {
      // Lists every penalty interest table by id and name, with no fixed filter.
      MainSelectString = @"select IdTabeliOdsetek,Nazwa from [dbo].[finTabelaOdsetekKarnych]";
      StaticWhere = null;
      WhereColumnNames = new[]
            {
              "Nazwa"
            };
    }
  }
}
