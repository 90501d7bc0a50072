/*
 * Holds a product lookup query as a SQL text template with placeholders {0} and {1}, paired with
 * lists of argument values for those placeholders. The query's inner union lists each Rodzaj 1
 * item once per location whose IdStatusu is null. It lists Rodzaj 2 items once, with a null
 * location and empty store name and symbol. Units of measure, VAT rates, one price type, kind and
 * type names and tags are then left-joined onto those rows, and at most 999 rows are returned. The
 * class's only member is a static field, so every caller shares the same instance.
 */
using SELTENIX.Core.Controls.AutoComplete;
using SELTENIX.Core.Controls.AutoComplete.ExtraActions;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Mag.BO;
using System.Collections.Generic;
using System.Linq;

namespace SELTENIX.ERP.Mag.Client.Lookups
{
    /// <summary>
    /// The class keeps no state beyond its initialised field. That field is public and not
    /// readonly, so any caller can replace the instance or change its Format or TestArgsValues.
    /// Every later reader sees that change.
    /// </summary>
    public static class TestableQueries
    { 
        /// <summary>
        /// {0} selects the unit: 1 uses the purchase unit's converter, 0 the sales unit's
        /// converter, and any other value the base unit's converter. A missing purchase or sales
        /// unit falls back to the base converter. Available quantity is filled only for Rodzaj 1
        /// and is divided by the converter; prices are multiplied by it. For example, with {0}=1,
        /// converter 10, stock 25 and net price 3, IloscDostepna is 2.5000 and CenaNetto is 30.
        /// CenaNettoSprzedazy and CenaBruttoSprzedazy always use the sales converter. {1} is the
        /// price type id, and items without that price get null prices. The two argument sets give
        /// {0} values 0 and 1.
        /// </summary>
        public static TestableFormattedQueryString TowarZMagazynowQuery = new TestableFormattedQueryString
        {
            Format = @"select top 999
               tow.*
               ,case when tow.Rodzaj = 1 then convert(decimal(16,4),ISNULL(s.IloscDostepna,0)/case when {0}=1 then isnull(jmZakup.Przelicznik,jm.Przelicznik) when {0}=0 then isnull(jmSprzedaz.Przelicznik,jm.Przelicznik) else jm.Przelicznik end) else null end as IloscDostepna
              ,jm.Nazwa                         as jmNazwa
              ,jm.Przelicznik                   as jmPrzelicznik
              ,jm.CzyPodzielna                  as jmCzyPodzielna
              ,jm.WagaBrutto                    as jmWagaBrutto
              ,jmZakup.Nazwa                    as jmZakupNazwa
              ,jmZakup.Przelicznik              as jmZakupPrzelicznik
              ,jmZakup.CzyPodzielna             as jmZakupCzyPodzielna
              ,jmZakup.WagaBrutto               as jmZakupWagaBrutto
              ,jmSprzedaz.Nazwa                 as jmSprzedazNazwa
              ,jmSprzedaz.Przelicznik           as jmSprzedazPrzelicznik
              ,jmSprzedaz.CzyPodzielna          as jmSprzedazCzyPodzielna
              ,jmSprzedaz.WagaBrutto            as jmSprzedazWagaBrutto
              ,vatZakup.IdStawkiVat             as vatZakupIdStawkiVat
              ,vatZakup.Nazwa                   as vatZakupNazwa
              ,vatZakup.Wartosc                 as vatZakupWartosc
              ,vatSprzedaz.IdStawkiVat          as vatSprzedazIdStawkiVat
              ,vatSprzedaz.Nazwa                as vatSprzedazNazwa
              ,vatSprzedaz.Wartosc              as vatSprzedazWartosc
              ,cena.CenaNetto * (case when {0}=1 then isnull(jmZakup.Przelicznik,jm.Przelicznik) when {0}=0 then isnull(jmSprzedaz.Przelicznik,jm.Przelicznik) else jm.Przelicznik end) as CenaNetto
              ,cena.CenaBrutto * (case when {0}=1 then isnull(jmZakup.Przelicznik,jm.Przelicznik) when {0}=0 then isnull(jmSprzedaz.Przelicznik,jm.Przelicznik) else jm.Przelicznik end) as CenaBrutto
			  ,cena.CenaNetto * isnull(jmSprzedaz.Przelicznik,jm.Przelicznik) as CenaNettoSprzedazy
			  ,cena.CenaBrutto * isnull(jmSprzedaz.Przelicznik,jm.Przelicznik) as CenaBruttoSprzedazy 
              ,rodz.Nazwa                       as NazwaRodzaju
              ,tagInterHoryzontalny.Tagi        as Tagi
              ,rodz.Nazwa                       as RodzajTowaru
              ,tt.Nazwa                         as TypTowaru
              ,case when {0}=1 then isnull(jmZakup.Przelicznik,jm.Przelicznik) when {0}=0 then isnull(jmSprzedaz.Przelicznik,jm.Przelicznik) else jm.Przelicznik end as Przelicznik
              ,case when {0}=1 then isnull(jmZakup.Nazwa,jm.Nazwa) when {0}=0 then isnull(jmSprzedaz.Nazwa,jm.Nazwa) else jm.Nazwa end as NazwaJednostkiMiary
           FROM
            (
             SELECT t.IdTowaru,t.Rodzaj,t.IdTypuTowaru,t.Indeks,t.Nazwa,t.IdJednostkiPodstawowej,t.IdJednostkiZakupu,t.IdJednostkiSprzedazy
                   ,isnull(t.IdMetodyWydawaniaTowaru,1) IdMetodyWydawaniaTowaru
                   ,t.IdStawkiVatZakupu,t.IdStawkiVatSprzedazy,lok.IdLokalizacji,lok.Nazwa NazwaMagazynu,lok.Symbol Magazyn
                   ,t.Opis as OpisTowaru
                   ,t.CzyVATMarza
                   ,t.IdFunduszuPromocji
                   ,t.IndeksProducenta
                   ,t.IndeksDostawcy
                   ,t.CzyPojedynczaPartia
                   ,t.CzyWariantWymagany
             FROM dbo.towTowar t with (nolock)
             CROSS APPLY (select * from magLokalizacja where IdStatusu is null) lok
             WHERE t.Rodzaj=1 and isnull(t.Aktywny,0)>=0
             UNION ALL
             SELECT t.IdTowaru,t.Rodzaj,t.IdTypuTowaru,t.Indeks,t.Nazwa,t.IdJednostkiPodstawowej,t.IdJednostkiZakupu,t.IdJednostkiSprzedazy
                   ,isnull(t.IdMetodyWydawaniaTowaru,1) IdMetodyWydawaniaTowaru
                   ,t.IdStawkiVatZakupu,t.IdStawkiVatSprzedazy,null IdLokalizacji,'' NazwaMagazynu,'' Magazyn
                   ,t.Opis as OpisTowaru
                   ,t.CzyVATMarza
                   ,t.IdFunduszuPromocji
                   ,t.IndeksProducenta
                   ,t.IndeksDostawcy
                   ,t.CzyPojedynczaPartia
                   ,t.CzyWariantWymagany
             FROM dbo.towTowar t with (nolock)
             WHERE t.Rodzaj=2 and t.IdTowaru<>-2 
            ) AS tow
            LEFT JOIN dbo.magStanRezerwacjiTowaru       AS s            with (NOLOCK) ON (s.IdTowaru=tow.IdTowaru and s.IdLokalizacji=tow.IdLokalizacji)
            LEFT JOIN dbo.towVwJednostkaMiary           AS jm           with (NOLOCK) ON (tow.IdJednostkiPodstawowej = jm.IdJednostkiMiary)
            LEFT JOIN dbo.towVwJednostkaMiary           AS jmZakup      with (NOLOCK) ON (tow.IdJednostkiZakupu = jmZakup.IdJednostkiMiary)
            LEFT JOIN dbo.towVwJednostkaMiary           AS jmSprzedaz   with (NOLOCK) ON (tow.IdJednostkiSprzedazy = jmSprzedaz.IdJednostkiMiary)
            LEFT JOIN dbo.sloStawkaVat                  AS vatZakup     with (NOLOCK) ON (tow.IdStawkiVatZakupu = vatZakup.IdStawkiVat)
            LEFT JOIN dbo.sloStawkaVat                  AS vatSprzedaz  with (NOLOCK) ON (tow.IdStawkiVatSprzedazy = vatSprzedaz.IdStawkiVat)
            LEFT JOIN dbo.towCenaTowaru                 AS cena         with (NOLOCK) ON (cena.IdTowaru=tow.IdTowaru and cena.IdTypuCeny={1})
            LEFT JOIN dbo.towRodzajTowaru               AS rodz         with (NOLOCK) ON (tow.Rodzaj=rodz.Rodzaj)
            LEFT JOIN dbo.towTypTowaru                  AS tt           with (NOLOCK) ON (tt.IdTypu = tow.IdTypuTowaru)
            LEFT JOIN dbo.tagInterHoryzontalny                          with (NOLOCK) ON (tagInterHoryzontalny.TableId=2 and tagInterHoryzontalny.Id=tow.IdTowaru)",
            TestArgsValues = new List<object[]>
            {
                new object[] { 0, 1, -1 },
                new object[] { 1, 2, 5 }
            }
        };
    }
}
