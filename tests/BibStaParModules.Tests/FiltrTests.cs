using Microsoft.VisualStudio.TestTools.UnitTesting;
using SELTENIX.Core.Client.Business.Scopes;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.ERP.Par.BO;
using SELTENIX.ERP.Par.WinForms.Views;
using Dal = SELTENIX.ERP.Par.BO.DAL;

namespace BibStaParModules.Tests
{
    /// <summary>054's filter panel: the conditions it puts into the parent list's query.</summary>
    [TestClass]
    public class FiltrTests
    {
        [TestMethod]
        public void Filter_puts_category_and_parameter_conditions_into_the_list_query()
        {
            var lista = new BrowserScope(null);
            var panel = new ViewScope(lista);
            var aktywny = new ActiveProps();
            panel.Elements["ActiveProps"] = aktywny;
            panel.Elements["IdTabeli"] = 2;
            var presenter = new UstawienieFiltraPresenter(null) { Scope = panel };

            var kategoria = parKategoria.Get(new Dal.parKategoria { IdKategorii = 4, Nazwa = "Kurtki", IdNadKategorii = 2, Sciezka = "\\1\\2", Poziom = 2, IdTabeli = 2 });
            var parametry = parParametrs.New();
            parParametr liczba = parametry.AddNew();
            parParametr.IdParametruProperty.Load(liczba, 5L);
            liczba.IdTypu = 2;
            liczba.WartoscLiczbowaOd = 10.5m;
            parParametr tekst = parametry.AddNew();
            parParametr.IdParametruProperty.Load(tekst, 6L);
            tekst.IdTypu = 3;
            tekst.WartoscTekstowa = "O'Neil 50%";
            parParametr lista7 = parametry.AddNew();
            parParametr.IdParametruProperty.Load(lista7, 7L);
            lista7.IdTypu = 1;
            foreach (long id in new long[] { 71, 72 })
            {
                parSlownik s = lista7.parSlowniks.AddNew();
                parSlownik.IdSlownikaProperty.Load(s, id);
                s.Zaznacz = id == 71;
            }
            kategoria.parParametrs = parametry;
            kategoria.ParametryDziedziczone = parParametrs.New();

            presenter.ZastosujFiltr(kategoria);

            var zapytanie = SELTENIX.Core.Interfaces.FreeQuery.SqlQueryMaker.MakeQuery(typeof(towTowar), lista.DataContext, null, false, false, 0, false, null);
            StringAssert.Contains(zapytanie, "irs.IdRekordu=towTowar.IdTowaru and irs.IdSlownika in (71))");
            StringAssert.Contains(zapytanie, "partowTowar.C5 >= 10.5 and partowTowar.C6 like '%O''Neil 50[%]%'");
            StringAssert.Contains(zapytanie, "(parKategoria.IdKategorii=4 OR parKategoria.Sciezka like '\\1\\2\\4%')");
            Assert.IsTrue(aktywny.IsActive);
        }

        /// <summary>The list type the query is made for (its name is the table's).</summary>
        class towTowar { }
    }
}
