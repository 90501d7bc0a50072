using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraTreeList;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using SELTENIX.ERP.Par.BO;
using SELTENIX.ERP.Par.Client.Views;
using Dal = SELTENIX.ERP.Par.BO.DAL;

namespace BibStaParModules.Tests
{
    /// <summary>The parameters business layer (SELTENIX.ERP.Par.BO) behind 054's views, without a database.</summary>
    [TestClass]
    public class ParBOTests
    {
        static parKategoria Kategoria(long id, string nazwa, long? nad, string sciezka, int poziom)
        {
            return parKategoria.Get(new Dal.parKategoria { IdKategorii = id, Nazwa = nazwa, IdNadKategorii = nad, Sciezka = sciezka, Poziom = poziom, IdTabeli = 2 });
        }

        [TestMethod]
        public void Category_manager_tree_is_built_from_the_table_categories()
        {
            var kategorie = new List<parKategoria>
            {
                Kategoria(1, "Wszystkie", null, null, 0),
                Kategoria(2, "Odzież", 1, "\\1", 1),
                Kategoria(3, "Obuwie", 1, "\\1", 1),
                Kategoria(4, "Kurtki", 2, "\\1\\2", 2),
            };
            parKategoria.PowiazDrzewo(kategorie);

            var info = new VirtualTreeGetChildNodesInfo(kategorie[0]);
            new DxStructuredList().VirtualTreeGetChildNodes(info);
            CollectionAssert.AreEqual(new object[] { kategorie[1], kategorie[2] }, info.Children.Cast<object>().ToArray());
            Assert.AreSame(kategorie[1], kategorie[3].ParentTree);
            Assert.AreEqual("\\1\\2\\4", kategorie[3].PobierzPelnaSciezkaId());
            Assert.AreEqual("Wszystkie\\Odzież\\Kurtki", kategorie[3].PobierzPelnaSciezka('\\'));
        }
    
        [TestMethod]
        public void Inherited_parameters_fetched_for_a_category_carry_its_exclusions()
        {
            var kategoria = parKategoria.New();
            parKategoria.parInterParametrKategoriaWykluczeniesProperty.Load(kategoria, parInterParametrKategoriaWykluczenies.Get(new[] { new Dal.parInterParametrKategoriaWykluczenie { IdKategorii = 1, IdParametru = 7 } }));
            parKategoria.parInterSlownikKategoriaWykluczeniesProperty.Load(kategoria, parInterSlownikKategoriaWykluczenies.Get(new[] { new Dal.parInterSlownikKategoriaWykluczenie { IdKategorii = 1, IdSlownika = 71 } }));
            var dziedziczone = parParametrs.New();
            foreach (long id in new long[] { 7, 8 })
            {
                parParametr p = dziedziczone.AddNew();
                parParametr.IdParametruProperty.Load(p, id);
                foreach (long idSlownika in new[] { id * 10 + 1, id * 10 + 2 })
                    parSlownik.IdSlownikaProperty.Load(p.parSlowniks.AddNew(), idSlownika);
            }

            kategoria.ParametryDziedziczone = dziedziczone;
            kategoria.UstawParametryDziedziczone();

            CollectionAssert.AreEqual(new[] { true, false }, dziedziczone.Select(p => p.Wyklucz).ToArray());
            CollectionAssert.AreEqual(new[] { true, false, false, false }, dziedziczone.SelectMany(p => p.parSlowniks).Select(s => s.Wyklucz).ToArray());
        }
    }
}
