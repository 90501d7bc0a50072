using System;
using System.Threading;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using SELTENIX.ERP.Int.BO;
using Dal = SELTENIX.ERP.Int.BO.DAL;

namespace IntBO.Tests
{
    /// <summary>
    /// E-shop integration definitions and their status mappings (037) as the editors load and validate
    /// them from data-layer rows, with no database.
    /// </summary>
    [TestClass]
    public class IntBOTests
    {
        private static intDefinicja Definicja(string nazwa)
        {
            return intDefinicja.New(new Dal.intDefinicja { Nazwa = nazwa, Typ = "Shoper", CzyAktywna = true });
        }

        private static void WaitIdle(intDefinicja def)
        {
            for (int i = 0; i < 200 && def.IsBusy; i++)
                Thread.Sleep(50);
            Assert.IsFalse(def.IsBusy);
        }

        [TestMethod]
        public void Definicja_FromRow_IsCleanOld_NameIsRequiredAndAtMost100Chars()
        {
            var def = Definicja("Sklep");
            Assert.IsFalse(def.IsDirty);
            Assert.AreEqual("Sklep", def.LookupText);

            def.Nazwa = "";
            Assert.IsTrue(def.IsDirty);
            Assert.AreEqual(intDefinicja.lkintDefinicjaaNazwaJestWymagane.Localize(), def.BrokenRulesCollection.GetFirstMessage("Nazwa").Description);

            def.Nazwa = new string('x', 101);
            WaitIdle(def);
            Assert.IsNotNull(def.BrokenRulesCollection.GetFirstMessage("Nazwa"));
            Assert.IsFalse(def.IsValid);
        }

        [TestMethod]
        public void Definicja_UniqueNameCheck_WithoutTheDatabase_ReportsTheCheckError()
        {
            var def = Definicja("Sklep");
            def.Nazwa = "Inny sklep";
            WaitIdle(def);

            var broken = def.BrokenRulesCollection.GetFirstMessage("Nazwa");
            Assert.IsNotNull(broken);
            StringAssert.StartsWith(broken.Description, intDefinicja.lpBladPrzySprawdzaniuUnikalnosciNazwy.Localize("").TrimEnd('\''));
        }

        /// <summary>The UI thread's synchronization context: what is posted waits for this thread.</summary>
        private class UiThreadContext : SynchronizationContext
        {
            public readonly System.Collections.Concurrent.BlockingCollection<Action> Posted = new System.Collections.Concurrent.BlockingCollection<Action>();
            public override void Post(SendOrPostCallback d, object state) { Posted.Add(() => d(state)); }
        }

        [TestMethod]
        public void Definicja_UniqueNameCheck_EndsOnTheThreadThatChangedTheName()
        {
            var ui = new UiThreadContext();
            var previous = SynchronizationContext.Current;
            SynchronizationContext.SetSynchronizationContext(ui);
            try
            {
                var def = Definicja("Sklep");
                var threads = new System.Collections.Generic.List<int>();
                def.PropertyChanged += (o, e) => { if (e.PropertyName == "Nazwa") threads.Add(Thread.CurrentThread.ManagedThreadId); };
                def.Nazwa = "Inny sklep";
                threads.Clear();
                // The check ran on a worker; its end waits for this thread, as a bound grid needs.
                Action end;
                Assert.IsTrue(ui.Posted.TryTake(out end, 10000));
                Assert.IsTrue(def.IsBusy);
                Assert.AreEqual(0, threads.Count);
                end();
                Assert.IsFalse(def.IsBusy);
                CollectionAssert.AreEqual(new[] { Thread.CurrentThread.ManagedThreadId }, threads);
                Assert.IsNotNull(def.BrokenRulesCollection.GetFirstMessage("Nazwa"));
            }
            finally
            {
                SynchronizationContext.SetSynchronizationContext(previous);
            }
        }

        [TestMethod]
        public void Definicja_ClientHookRefusesTheShopType()
        {
            intDefinicja.CzyModulAktywnyClientInjectionValidation = typ => typ == "Belbenia" ? "Moduł nieaktywny" : null;
            try
            {
                var def = Definicja("Sklep");
                def.Typ = "Belbenia";
                Assert.AreEqual("Moduł nieaktywny", def.BrokenRulesCollection.GetFirstMessage("Typ").Description);
                def.Typ = "Shoper";
                Assert.IsNull(def.BrokenRulesCollection.GetFirstMessage("Typ"));
            }
            finally
            {
                intDefinicja.CzyModulAktywnyClientInjectionValidation = null;
            }
        }

        [TestMethod]
        public void MapowanieStatusow_IntegrationTypeName_FallsBackToDefault_StatusIsRequired()
        {
            var m = intMapowanieStatusow.New(new Dal.intMapowanieStatusow { IdStatusu = 5, IdTypuIntegracji = 11 });
            Assert.AreEqual("Odczyt ze sklepu", m.NazwaTypuIntegracji);
            m.IdTypuIntegracji = 99;
            Assert.AreEqual("Domyślny", m.NazwaTypuIntegracji);
            m.IdTypuIntegracji = null;
            Assert.AreEqual("Domyślny", m.NazwaTypuIntegracji);

            var created = intMapowanieStatusow.New();
            Assert.AreEqual(1, created.IdTypuIntegracji);
            Assert.IsFalse(created.IsValid);
            Assert.IsNotNull(created.BrokenRulesCollection.GetFirstMessage("IdStatusu"));
        }
    }
}
