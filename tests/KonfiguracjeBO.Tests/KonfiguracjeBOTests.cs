using System;
using System.IO;
using System.Threading;
using Csla.Validation;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Konfiguracje.BO;
using SELTENIX.ERP.Konfiguracje.BO.Extensions;

namespace KonfiguracjeBO.Tests
{
    /// <summary>
    /// The configuration module's business objects (configuration keys, stored values, saved
    /// parameter lists, extension solutions) as they are created, edited and checked, with no database.
    /// </summary>
    [TestClass]
    public class KonfiguracjeBOTests
    {
        [TestMethod]
        public void ConfigurationKey_PathIsFolderOrKeyUpToLastDot_TooLongKeyIsRefusedBeforeSaving()
        {
            konfStrukturaKonfiguracji key = konfStrukturaKonfiguracji.New(
                new SELTENIX.ERP.Konfiguracje.BO.DAL.konfStrukturaKonfiguracji { Klucz = "SELTENIX.ERP.Mag.DomyslnyMagazyn" });
            Assert.AreEqual("SELTENIX.ERP.Mag", key.Path);

            konfStrukturaKonfiguracji inFolder = konfStrukturaKonfiguracji.New(
                new SELTENIX.ERP.Konfiguracje.BO.DAL.konfStrukturaKonfiguracji { Klucz = "A.B", Folder = "Ustawienia" });
            Assert.AreEqual("Ustawienia", inFolder.Path);

            key.Klucz = new string('k', 201);
            var ex = Assert.ThrowsException<ValidationException>(() => key.Save());
            StringAssert.Contains(ex.Message, konfStrukturaKonfiguracji.lkKluczStringMaxLengthRuleKey.Localize());
        }

        [TestMethod]
        public void StoredValue_MustBelongToAUser()
        {
            konfWartoscKonfiguracji value = konfWartoscKonfiguracji.New();
            value.Klucz = "SELTENIX.ERP.Mag.DomyslnyMagazyn";
            Assert.IsFalse(value.IsValid);

            value.IdUzytkownika = 7;
            Assert.IsTrue(value.IsValid);
        }

        [TestMethod]
        public void SavedParameterList_NewValueBelongsToTheList_ListForAllOrForTheCurrentUser()
        {
            Sessions.Current = new StandardSession { User = new StandardUser { UserId = "12" } };
            konfListaWartosciParametrow list = konfListaWartosciParametrow.New();

            konfWartoscParametru value = list.konfWartoscParametrus.AddNew();
            Assert.AreSame(list, value.GetParentkonfListaWartosciParametrow());

            Assert.IsTrue(list.DlaWszystkich);
            list.DlaWszystkich = false;
            Assert.AreEqual(12, list.IdUzytkownika);
            list.DlaWszystkich = true;
            Assert.IsNull(list.IdUzytkownika);
        }

        [TestMethod]
        public void Solution_NewElementBelongsToIt_NameLongerThan50IsInvalid()
        {
            extRozwiazanie solution = extRozwiazanie.New();
            extElementRozwiazania element = solution.extElementRozwiazanias.AddNew();

            Assert.AreSame(solution, element.GetParentextRozwiazanie());
            Assert.AreEqual(1, solution.extElementRozwiazanias.Count);

            solution.Nazwa = new string('n', 51);
            Assert.IsFalse(solution.IsValid);
            solution.Nazwa = "Rozszerzenie";
            Assert.IsTrue(solution.IsValid);
        }

        [TestMethod]
        public void ExtensionCompilation_ReportsTheErrorsWithTheirLines()
        {
            extElementRozwiazania element = extElementRozwiazania.New();
            element.Nazwa = "Zepsute";
            element.ZawartoscTekst = "public class Zepsute {\n int x = ; }";

            var ex = Assert.ThrowsException<Exception>(() => CsCompilation.Kompiluj(element, Path.GetTempPath(), false));
            StringAssert.StartsWith(ex.Message, "Compilation errors:");
            StringAssert.Contains(ex.Message, "Line: 2");
        }

        [TestMethod]
        public void Counter_FailedReadReachesTheCallerWithItsError()
        {
            var context = new CompletionContext();
            SynchronizationContext previous = SynchronizationContext.Current;
            SynchronizationContext.SetSynchronizationContext(context);
            try
            {
                EventArgs<int> result = null;
                CounterCommand.BeginGetValue("Licznik", (o, e) => result = e);
                Assert.IsTrue(context.Done.WaitOne(60000));
                Assert.IsNull(context.Thrown);
                Assert.IsNotNull(result.Error);
            }
            finally
            {
                SynchronizationContext.SetSynchronizationContext(previous);
            }
        }

        /// <summary>Runs the data portal's completion and keeps what it threw.</summary>
        private class CompletionContext : SynchronizationContext
        {
            public readonly ManualResetEvent Done = new ManualResetEvent(false);
            public Exception Thrown;

            public override void Post(SendOrPostCallback d, object state)
            {
                try { d(state); }
                catch (Exception ex) { Thrown = ex; }
                Done.Set();
            }
        }
    }
}
