using System;
using System.Threading;
using System.Windows.Forms;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using SELTENIX.Core.Client.Business.DataSets;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Interfaces;

namespace MagClient.Tests
{
    /// <summary>
    /// 051's command providers run through their own code; where a job needs the database it ends in
    /// the database error.
    /// </summary>
    [TestClass]
    public class MagClientCommandsTests
    {
        class Row : IUid
        {
            public object Uid { get { return 7L; } }
        }

        static T Provider<T>(string name, Scope scope) where T : RegisteredCommandsProvider
        {
            var p = (T)Activator.CreateInstance(typeof(SELTENIX.ERP.Mag.Client.Editors.DokumentFinansowy.Rozliczenia).Assembly
                .GetType("SELTENIX.ERP.Mag.Client.Commands." + name), true);
            p.Scope = scope;
            return p;
        }

        [TestMethod]
        public void Customer_advance_to_an_order_reads_the_order_first_and_ends_with_the_database_error()
        {
            var scope = new Scope(null);
            scope.DataSet = new BindingSourceDataSet(scope, new BindingSource { DataSource = new[] { new Row() } });
            var provider = Provider<RegisteredCommandsProvider>("ZaliczkiOdObirocowCommands", scope);
            Exception error = null;
            var done = new ManualResetEvent(false);
            var cec = new CommandExecutionContext(new CommandObject("cmdDodajKP", null), (o, e) => { error = e.Error; done.Set(); });

            provider.GetType().GetMethod("cmdDodajKP").Invoke(provider, new object[] { cec });

            // The answer may come through this thread's message loop (another test's window context): pump while waiting.
            var sw = System.Diagnostics.Stopwatch.StartNew();
            while (!done.WaitOne(10) && sw.ElapsedMilliseconds < 60000) Application.DoEvents();
            Assert.IsTrue(done.WaitOne(0), "the command never finished");
            Assert.IsNotNull(error);
            Assert.IsTrue(cec.IsFinished);
            Assert.IsInstanceOfType(error, typeof(Csla.DataPortalException));
        }
    }
}
