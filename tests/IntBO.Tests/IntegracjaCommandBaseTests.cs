using System;
using System.Collections.Generic;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using SELTENIX.ERP.Int.BO;
using Dal = SELTENIX.ERP.Int.BO.DAL;

namespace IntBO.Tests
{
    /// <summary>
    /// The base every shop job runs on (037 IntegracjaCommandBase): the shop parameters it reads from
    /// the definition's positions, and its progress report to the task record, with no database.
    /// </summary>
    [TestClass]
    public class IntegracjaCommandBaseTests
    {
        /// <summary>A job as the integration commands start: PreInit first, then the shop work.</summary>
        [Serializable]
        class Polecenie : IntegracjaCommandBase
        {
            public void Start() { PreInit(); }
        }

        private static intDefinicja Definicja(params string[] nazwaWartosc)
        {
            var def = intDefinicja.New(new Dal.intDefinicja { Nazwa = "Sklep", Typ = "Shoper", CzyAktywna = true });
            var pozycje = intPozycjaDefinicjis.NewChild();
            for (int i = 0; i < nazwaWartosc.Length; i += 2)
            {
                // As the definition editor adds them (042 SendParamValuesToBo).
                var poz = pozycje.AddNew();
                poz.Nazwa = nazwaWartosc[i];
                poz.Wartosc = nazwaWartosc[i + 1];
            }
            intDefinicja.intPozycjaDefinicjisProperty.Load(def, pozycje);
            return def;
        }

        [TestMethod]
        public void PreInit_ReadsTheDefinitionsParametersAsTheirTypes_UnsetIsNull_UnknownNameThrows()
        {
            var cmd = new Polecenie
            {
                definicja = Definicja(
                    "ShopUrl", "http://127.0.0.1:1/webapi/json",
                    "SposobEksportuStanow", "2",
                    "EksportujStanyMagazynowe", "false",
                    "ImportujZamowieniaOdDaty", "2024-03-01T00:00:00",
                    "ImportujZamowieniaTylkoZeStatusami", "1,5",
                    "NieznanyParametr", "x")
            };
            cmd.Start();

            var p = cmd.integracjaParams;
            Assert.AreEqual("http://127.0.0.1:1/webapi/json", p.GetParameterValue("ShopUrl"));
            Assert.AreEqual(2, (int)p.GetParameterValue("SposobEksportuStanow"));
            Assert.AreEqual(false, p.GetParameterValue("EksportujStanyMagazynowe"));
            Assert.AreEqual(new DateTime(2024, 3, 1), p.GetParameterValue("ImportujZamowieniaOdDaty"));
            CollectionAssert.AreEqual(new List<string> { "1", "5" }, (List<string>)p.GetParameterValue("ImportujZamowieniaTylkoZeStatusami"));
            Assert.IsNull(p.GetParameterValue("CenaSprzedazy"));
            Assert.IsNull(p.GetParameterValueOrNull("AutoSyncApiUserName"));

            Assert.IsNull(p.GetParameterValueOrNull("NieznanyParametr"));
            Assert.ThrowsException<InvalidOperationException>(() => p.GetParameterValue("NieznanyParametr"));
            Assert.AreEqual(0, cmd.ResultReport.Count);
        }

        [TestMethod]
        public void ImportujZamowienia_ThroughTheDataPortal_RefusesAShopTypeWithoutAnEngine()
        {
            var def = Definicja();
            def.Typ = "Inny";
            var cmd = new IntegracjaImportujZamowienia { definicja = def };

            Exception error = null;
            try { Csla.DataPortal.Execute(cmd); }
            catch (Exception e) { error = e; }

            Assert.IsNotNull(error);
            StringAssert.Contains(error.ToString(), SELTENIX.ERP.Int.BO.Custom.Common.Commons.lkTaOperacjaNieZostalaJeszczeZaimplementowanaDlaSklepu.Localize());
        }

        [TestMethod]
        public void AktualizujPostep_WritesToTheTaskRecord_WithoutTheDatabaseTheErrorReachesTheJob()
        {
            var cmd = new Polecenie { definicja = Definicja(), IdZadania = Guid.NewGuid() };
            cmd.Start();

            Exception error = null;
            try { cmd.AktualizujPostep(1, 10, IntegracjaCommandBase.lkTrwaImportZamowienia); }
            catch (Exception e) { error = e; }

            Assert.IsNotNull(error);
            StringAssert.Contains(error.StackTrace, "sysZadanie.DataPortal_UaktualnijPodstepZadania");
            Assert.IsFalse(cmd.IsBreak);
        }

        [TestMethod]
        public void ImportujStanPoczatkowy_ForAShoperShop_GoesToTheWarehouseDatabaseFirst_OtherShopTypesRefused()
        {
            var def = Definicja();
            Exception error = null;
            try { Csla.DataPortal.Execute(new IntegracjaImportujStanPoczatkowy { definicja = def }); }
            catch (Exception e) { error = e; }
            // Without SQL Server the check for an earlier opening receipt fails, before the shop is asked.
            StringAssert.Contains(error.ToString(), "ShoperImportujStanPoczatkowy.Execute");

            def.Typ = "Inny";
            error = null;
            try { Csla.DataPortal.Execute(new IntegracjaImportujStanPoczatkowy { definicja = def }); }
            catch (Exception e) { error = e; }
            StringAssert.Contains(error.ToString(), SELTENIX.ERP.Int.BO.Custom.Common.Commons.lkTaOperacjaNieZostalaJeszczeZaimplementowanaDlaSklepu.Localize());
        }
    }
}
