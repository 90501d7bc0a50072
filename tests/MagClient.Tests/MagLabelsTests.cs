using System;
using System.Threading;
using System.Windows.Forms;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using SELTENIX.Core.Client.Business.DataSets;
using SELTENIX.Core.Client.Business.Scopes;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Client.Services;
using SELTENIX.ERP.Mag.BO;

namespace MagClient.Tests
{
    /// <summary>051's product labels (ZPL from the user's label template) and price recalculation from the browsers; their rows are read from the database, which is not here.</summary>
    [TestClass]
    public class MagLabelsTests
    {
        public class Wiersz
        {
            public long IdDokumentu { get { return 7L; } }
            public long IdTowaru { get { return 7L; } }
        }

        static Exception Run(Type scopedType, string provider, string command)
        {
            MagModuleTests.Start();
            var scope = new BrowserScope(new Scope(null)) { ScopedType = scopedType };
            scope.DataSet = new BindingSourceDataSet(scope, new BindingSource { DataSource = new[] { new Wiersz() } });
            CommandRegistrar.RegisterProviders(scope, new[] { typeof(SELTENIX.ERP.Mag.Client.ModuleInit).Assembly.GetType("SELTENIX.ERP.Mag.Client.Commands." + provider, true) });

            Exception error = null;
            var done = new ManualResetEvent(false);
            scope.Commands[command].MakeContext((o, e) => { error = e.Error; done.Set(); }).Execute();

            Assert.IsTrue(MagModuleTests.Wait(done, 60000), "the command never finished");
            Assert.IsInstanceOfType(error, typeof(Csla.DataPortalException));
            return error;
        }

        [TestMethod]
        public void Labels_for_a_trade_document_read_its_lines_and_end_with_the_database_error()
        {
            var error = Run(typeof(hanDokumentHandlowy), "DrukujEtykietyTowaroweDlaDokumentowCommands", "DrukujEtykietyTowarowe");
            // The lines' DataContext is made with the program's connection string, which this machine lacks.
            Assert.AreEqual("fileOrServerOrConnection", ((ArgumentNullException)error.InnerException).ParamName);
        }

        [TestMethod]
        public void Price_recalculation_of_the_chosen_products_ends_with_the_database_error_and_unfreezes_the_window()
        {
            // The program's one window service counts freezes: the command's own is released (other tests may hold theirs).
            var ui = (UiService)MagModuleTests.Start().GetService<IUiService>();
            var licznik = typeof(UiService).GetField("freezeCount", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
            var przed = (int)licznik.GetValue(ui);
            var error = Run(typeof(towTowar), "KalkulacjaCenTowarowCommands", "KalkulacjaCenTowarow");
            Assert.AreEqual("fileOrServerOrConnection", ((ArgumentNullException)error.InnerException).ParamName);
            Assert.AreEqual(przed, (int)licznik.GetValue(ui));
        }
    }
}
