using System.Reflection;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using SELTENIX.ERP.Uprawnienia.BO;
using SELTENIX.ERP.Uprawnienia.Client.Editors.Helpers;

namespace UprawnieniaBO.Tests
{
    /// <summary>
    /// The role permissions editor's rows (076 Editors/Helpers) edit a new role's accesses and
    /// functionality prohibitions in memory; no database.
    /// </summary>
    [TestClass]
    public class RolePermissionsEditorTests
    {
        private static BindowalnyEdytorUprawnien NewEditor(out KontekstZUprawnieniami kzu, out AkcjaZUprawnieniami usun)
        {
            uprRola rola = uprRola.New();
            var beu = new BindowalnyEdytorUprawnien { rola = rola, dostepyRoli = rola.DostepRolis, funkcjonalnosciRoli = rola.uprFunkcjonalnoscRolis };
            kzu = new KontekstZUprawnieniami(uprKontekst.New(), beu);
            usun = new AkcjaZUprawnieniami { beu = beu, akcja = (uprAkcja)new uprAkcjaFactory().New(), kzu = kzu };
            return beu;
        }

        [TestMethod]
        public void RoleGivenFullContextAccess_ThenOneActionDenied_ShowsTheContextMixed()
        {
            KontekstZUprawnieniami kzu; AkcjaZUprawnieniami usun;
            var beu = NewEditor(out kzu, out usun);

            kzu.Zezwolono = true;
            Assert.AreEqual(true, kzu.Zezwolono);
            Assert.AreEqual(false, kzu.Zabroniono);

            usun.Zabroniono = true;

            Assert.AreEqual(true, usun.Zabroniono);
            Assert.AreEqual(false, usun.Zezwolono);
            Assert.IsNull(kzu.Zezwolono);
            Assert.IsNull(kzu.Zabroniono);
            Assert.AreEqual(2, beu.dostepyRoli.Count);
            Assert.IsTrue(beu.rola.IsDirty);
        }

        [TestMethod]
        public void ActionAllowedAfterDenial_RewritesItsRow_AndClearingTheContextRemovesEveryRow()
        {
            KontekstZUprawnieniami kzu; AkcjaZUprawnieniami usun;
            var beu = NewEditor(out kzu, out usun);
            kzu.Zezwolono = true;
            usun.Zabroniono = true;

            usun.Zezwolono = true;
            Assert.AreEqual(2, beu.dostepyRoli.Count);
            Assert.AreEqual(false, usun.Zabroniono);

            usun.Zabroniono = false;
            Assert.AreEqual(true, usun.Zezwolono, "clearing a denial leaves the allowance");

            var przed = System.DateTime.Now;
            kzu.Zezwolono = false;
            Assert.AreEqual(0, beu.dostepyRoli.Count);
            Assert.AreEqual(false, kzu.Zezwolono);
            Assert.IsTrue(beu.rola.ModifyTime >= przed, "a removal stamps the role as modified");
        }

        [TestMethod]
        public void ForbiddingViewing_AlsoForbidsRunning_AndClearingRunningClearsBoth()
        {
            KontekstZUprawnieniami kzu; AkcjaZUprawnieniami usun;
            var beu = NewEditor(out kzu, out usun);
            var fzu = new FunkcjonalnoscZUprawnieniami { beu = beu, funkcjonalnosc = depFunkcjonalnosc.New() };

            fzu.ZabronionoOgladania = true;
            Assert.AreEqual(true, fzu.ZabronionoWykonywania);
            Assert.AreEqual(2, beu.funkcjonalnosciRoli.Count);

            fzu.ZabronionoWykonywania = false;
            Assert.AreEqual(false, fzu.ZabronionoOgladania);
            Assert.AreEqual(0, beu.funkcjonalnosciRoli.Count);
        }

        [TestMethod]
        public void PropertyDeniedForReadingAndWriting_IsExportedWithBothDenials()
        {
            KontekstZUprawnieniami kzu; AkcjaZUprawnieniami usun;
            var beu = NewEditor(out kzu, out usun);
            foreach (var a in new[] { new { Id = 1, Nazwa = "All" }, new { Id = 2, Nazwa = "Read" }, new { Id = 3, Nazwa = "Write" } })
            {
                var akcja = (uprAkcja)new uprAkcjaFactory().New();
                uprAkcja.IdAkcjiProperty.Load(akcja, a.Id);
                akcja.Nazwa = a.Nazwa;
                beu.AkcjeDict.Set(a.Id, a.Nazwa, akcja);
            }
            beu.interKontekstAkcja = uprInterKontekstAkcjas.NewChild();
            var cena = uprWlasciwoscKontekstu.NewChild();
            cena.IdKontekstu = kzu.kontekst.IdKontekstu;
            cena.InUi = true;
            cena.Nazwa = "Cena";
            beu.wlasciwosci = uprWlasciwoscKontekstus.NewChild();
            beu.wlasciwosci.Add(cena);
            beu.kontekstyZUprawnieniami.Add(kzu);
            var wzu = new WlasciwoscZUprawnieniami { beu = beu, kontekst = kzu.kontekst, wlasciwosc = cena };
            wzu.ZabronionoRead = true;
            wzu.ZabronionoWrite = true;

            var eksport = typeof(BindowalnyEdytorUprawnien).Assembly.GetType("SELTENIX.ERP.Uprawnienia.Client.Editors.EksportRoli")
                .GetMethod("EksportujDoSql", BindingFlags.Static | BindingFlags.NonPublic);
            var sql = (string)eksport.Invoke(null, new object[] { beu.rola, beu });

            StringAssert.Contains(sql, "where nazwa = 'Read'");
            StringAssert.Contains(sql, "where nazwa = 'Write'");
        }
    }
}
