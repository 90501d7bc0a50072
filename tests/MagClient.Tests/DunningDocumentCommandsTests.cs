using System;
using System.Threading;
using System.Windows.Forms;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using SELTENIX.Core.Client.Business.DataSets;
using SELTENIX.Core.Client.Business.Scopes;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.ERP.Mag.BO;

namespace MagClient.Tests
{
    /// <summary>051's dunning-document browser commands (BrowserDokumentuWindykacyjnegoCommands).</summary>
    [TestClass]
    public class DunningDocumentCommandsTests
    {
        static finDokumentWindykacyjny Dodaj(string distinctName, string command)
        {
            var scope = new BrowserScope(new Scope(null)) { ScopedType = typeof(finDokumentWindykacyjny), DistinctName = distinctName };
            scope.DataSet = new BindingSourceDataSet(scope, new BindingSource { DataSource = new object[0] });
            CommandRegistrar.RegisterProviders(scope, new[] { typeof(SELTENIX.ERP.Mag.Client.ModuleInit).Assembly.GetType("SELTENIX.ERP.Mag.Client.Commands.BrowserDokumentuWindykacyjnegoCommands", true) });
            finDokumentWindykacyjny added = null;
            CommandRegistrar.Register(scope, "Add", null, cec => { added = (finDokumentWindykacyjny)cec.Parameter; cec.Finished(); }, null);

            Exception error = null;
            var done = new ManualResetEvent(false);
            var context = scope.Commands[command].MakeContext((o, e) => { error = e.Error; done.Set(); });
            context.Execute();
            var end = DateTime.Now.AddSeconds(60);
            while (!done.WaitOne(20) && DateTime.Now < end)
                Application.DoEvents();
            Assert.IsNull(error);
            return added;
        }

        [TestMethod]
        public void Adding_a_demand_or_an_interest_note_creates_it_of_the_browsers_type_and_hands_it_to_Add()
        {
            var wezwanie = Dodaj("WezwaniaDoZaplaty", "DodajWezwanieDoZaplaty");
            Assert.AreEqual((int)TypDokumentuEnum.WezwanieDoZaplaty, wezwanie.IdTypuDokumentu);
            Assert.IsTrue(wezwanie.IsNew);
            Assert.AreEqual((int)TypDokumentuEnum.NotaOdsetkowa, Dodaj("NotyOdsetkowe", "DodajNoteOdsetkowa").IdTypuDokumentu);
        }
    }
}
