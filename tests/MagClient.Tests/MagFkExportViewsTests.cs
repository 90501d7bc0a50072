using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using SELTENIX.Core.Client.Business.Scopes;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Mag.BO;
using SELTENIX.ERP.Mag.BO.Custom;
using SELTENIX.ERP.Mag.WinForms;
using SELTENIX.ERP.Mag.WinForms.Views;

namespace MagClient.Tests
{
    /// <summary>051's FK export views and the ECOD result view, opened by the commands that open them; no database.</summary>
    [TestClass]
    public class MagFkExportViewsTests
    {
        SynchronizationContext savedContext;
        readonly List<ViewScope> okna = new List<ViewScope>();

        [TestInitialize]
        public void SaveContext() { savedContext = SynchronizationContext.Current; }

        [TestCleanup]
        public void CloseWindows()
        {
            foreach (var okno in okna)
                if (!okno.IsDisposing) okno.Commands["Close"].Execute();
            okna.Clear();
            SynchronizationContext.SetSynchronizationContext(savedContext);
        }

        static Type MagType(string name)
        {
            return typeof(SELTENIX.ERP.Mag.Client.ModuleInit).Assembly.GetType(name, true);
        }

        /// <summary>The view the provider opened: its scope is among the client's active scopes.</summary>
        T Opened<T>() where T : Control, IView
        {
            var okno = GinaCoreService.Instance.ActiveScopes.OfType<ViewScope>().LastOrDefault(s => s.View is T && !s.IsDisposing);
            Assert.IsNotNull(okno, "the view never opened");
            okna.Add(okno);
            return (T)okno.View;
        }

        static Exception Run(Scope scope, string command)
        {
            Exception error = null;
            var done = new ManualResetEvent(false);
            scope.Commands[command].Execute((o, e) => { error = e.Error; done.Set(); });
            Assert.IsTrue(MagModuleTests.Wait(done, 60000), command + " never finished");
            return error;
        }

        [TestMethod]
        public void Exporting_chosen_trade_documents_to_WF_Fakir_reads_them_on_the_server_and_ends_with_the_database_error()
        {
            MagModuleTests.Start();
            var browser = new BrowserScope(null) { ScopedType = typeof(hanDokumentHandlowy) };
            var provider = Activator.CreateInstance(MagType("SELTENIX.ERP.Mag.Client.Commands.FakirWinProvider"));
            Exception runError = null;
            var cec = new CommandExecutionContext(new CommandObject("EksportDoSystemuFkZaznaczonych", null), (o, e) => { runError = e.GetError(); });
            provider.GetType().GetMethod("EksportZaznaczonych").Invoke(provider, new object[] { cec, browser, new Dictionary<long, int> { { 12L, 1 }, { 14L, 1 } } });
            Assert.IsNull(runError, Convert.ToString(runError));

            var view = Opened<EksportDoFakiraControlViewControl>();
            var wybor = (EksportDoFakiraWybor)view.WyborCurrent;
            CollectionAssert.AreEqual(new[] { 12L, 14L }, wybor.IdWybranychDokumentowHandlowych);
            Assert.AreEqual("Wybrano dokumentów: 2", wybor.WyborDokumentyHandloweOpis);
            var plik = Path.Combine(Path.GetTempPath(), "fakir-" + Guid.NewGuid() + ".xml");
            wybor.SciezkaDoPliku = plik;

            var error = Run(view.IPresenter.Scope, "EksportujDokumenty");
            Assert.IsInstanceOfType(error, typeof(Csla.DataPortalException));
            Assert.IsFalse(File.Exists(plik));
        }

        [TestMethod]
        public void With_the_documents_left_out_the_export_only_says_none_were_chosen()
        {
            MagModuleTests.Start();
            var provider = Activator.CreateInstance(MagType("SELTENIX.ERP.Mag.Client.Commands.RamzesProvider"));
            var browser = new BrowserScope(null) { ScopedType = typeof(magDokumentMagazynowy) };
            var cec = new CommandExecutionContext(new CommandObject("EksportDoSystemuFkZaznaczonych", null), (o, e) => { });
            provider.GetType().GetMethod("EksportZaznaczonych").Invoke(provider, new object[] { cec, browser, new Dictionary<long, int> { { 7L, 3 } } });
            var view = Opened<EksportDoRamzesaControlViewControl>();
            var wybor = (EksportDoRamzesaWybor)view.WyborCurrent;
            CollectionAssert.AreEqual(new[] { 7L }, wybor.IdWybranychDokumentowMagazynowych);

            Assert.IsNull(Run(view.IPresenter.Scope, "NieEksportujDokumentowMagazynowych"));
            Assert.IsNull(wybor.IdWybranychDokumentowMagazynowych);
            Assert.AreEqual("Nie wybrano dokumentów", wybor.WyborDokumentyMagazynoweOpis);

            MagModuleTests.RecordingBox.Shown.Clear();
            Assert.IsNull(Run(view.IPresenter.Scope, "EksportujDokumenty"));
            CollectionAssert.Contains(MagModuleTests.RecordingBox.Shown, "Nie wybrano dokumentów do eksportu.");
            Assert.IsFalse(view.IPresenter.Scope.IsDisposing);
        }

        [TestMethod]
        public void The_ECOD_result_view_lists_the_exported_invoices_it_is_given()
        {
            MagModuleTests.Start();
            var okno = new FormScope(new Scope(null) { IsMainScope = true }, "EksportDoEcodWynik");
            okno.Elements["DS"] = new List<EcodExportInfo>
            {
                new EcodExportInfo { Numer = "FS 1/2026", Kontrahent = "Farby Sp. z o.o.", Plik = "FS_1_2026.xml", Status = "OK" },
                new EcodExportInfo { Numer = "FS 2/2026", Kontrahent = "Pędzle", Plik = "FS_2_2026.xml", Status = "OK" },
            };
            okno.BeginRun((o, e) => { });
            okna.Add(okno);
            var view = (EksportDoEcodWynikControl)okno.View;
            Assert.AreEqual(2, view.BindingSource.Count);
            Assert.AreEqual("FS 2/2026", ((EcodExportInfo)view.BindingSource[1]).Numer);
        }
    }
}
