using System;
using System.Reflection;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Interfaces;

namespace MagClient.Tests
{
    /// <summary>
    /// 051's export and import jobs (FK systems, files) through the commands' own code, without a database.
    /// </summary>
    [TestClass]
    public class MagClientExportImportTests
    {
        static Type MagType(string name)
        {
            return typeof(SELTENIX.ERP.Mag.Client.ModuleInit).Assembly.GetType(name, true);
        }

        /// <summary>The client with the warehouse module, started once for all the module's tests.</summary>
        static void Start()
        {
            typeof(MagModuleTests).GetMethod("Start", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);
        }

        [TestMethod]
        public void The_FK_export_command_takes_the_configured_systems_name_and_follows_a_change_of_the_setting()
        {
            Start();
            Ops.Configurations["SystemFK.Program"] = "KaperWin";
            var scope = new Scope(null) { IsMainScope = true };
            var provider = (RegisteredCommandsProvider)Activator.CreateInstance(MagType("SELTENIX.ERP.Mag.Client.Commands.EksportDoFkCommands"), true);
            Assert.IsTrue(provider.FitsScope(scope));
            provider.Scope = scope;
            CommandRegistrar.RegisterMethods(scope, provider, provider);
            provider.AfterCommandsRegistered();
            Assert.AreEqual("Eksport do systemu WF-Kaper dla Windows", scope.Commands["EksportDoWybranegoSystemuFK"].Text);

            Ops.Configurations["SystemFK.Program"] = "FakirWin";
            Assert.AreEqual("Eksport do systemu WF-Fakir dla Windows", scope.Commands["EksportDoWybranegoSystemuFK"].Text);
            Ops.Configurations["SystemFK.Program"] = null;
        }

        [TestMethod]
        public void FK_export_without_a_configured_system_ends_when_its_question_is_closed_without_an_answer()
        {
            Start();
            Ops.Configurations["SystemFK.Program"] = null;
            var provider = (RegisteredCommandsProvider)Activator.CreateInstance(MagType("SELTENIX.ERP.Mag.Client.Commands.EksportDoFkCommands"), true);
            provider.Scope = new Scope(null) { IsMainScope = true };
            Exception error = null;
            var cec = new CommandExecutionContext(new CommandObject("EksportDoWybranegoSystemuFK", null), (o, e) => error = e.GetError());
            provider.GetType().GetMethod("cmdEksportDoWybranegoSystemuFK").Invoke(provider, new object[] { cec });
            Assert.IsTrue(cec.IsFinished, "the command never finished");
            Assert.IsNull(error);
        }

        [TestMethod]
        public void The_FK_registry_matches_the_setting_exactly_and_gives_no_provider_for_an_empty_or_unknown_name()
        {
            Start();
            var getProvider = MagType("SELTENIX.ERP.Mag.Client.Commands.SystemFkRegsitry").GetMethod("GetProvider");
            try
            {
                Ops.Configurations["SystemFK.Program"] = "RewizorGT";
                Assert.AreEqual("RewizorGtProvider", getProvider.Invoke(null, null).GetType().Name);
                Ops.Configurations["SystemFK.Program"] = "rewizorgt";
                Assert.IsNull(getProvider.Invoke(null, null));
                Ops.Configurations["SystemFK.Program"] = "";
                Assert.IsNull(getProvider.Invoke(null, null));
            }
            finally
            {
                Ops.Configurations["SystemFK.Program"] = null;
            }
        }

        static object RunAdd(string providerName, string method)
        {
            Start();
            var scope = new Scope(null);
            object added = null;
            CommandRegistrar.Register(scope, "Add", null, c => { added = c.Parameter; c.Finished(); }, null);
            var provider = (RegisteredCommandsProvider)Activator.CreateInstance(MagType("SELTENIX.ERP.Mag.Client.Commands." + providerName), true);
            provider.Scope = scope;
            Exception error = null;
            var done = new System.Threading.ManualResetEvent(false);
            var cec = new CommandExecutionContext(new CommandObject(method, null), (o, e) => { error = e.GetError(); done.Set(); });
            provider.GetType().GetMethod("cmd" + method).Invoke(provider, new object[] { cec });
            var end = DateTime.Now.AddSeconds(30);
            while (!done.WaitOne(20) && DateTime.Now < end) System.Windows.Forms.Application.DoEvents();
            Assert.IsTrue(cec.IsFinished, "the command never finished");
            Assert.IsNull(error);
            return added;
        }

        [TestMethod]
        public void Adding_an_assembly_order_creates_an_order_of_that_type_and_hands_it_to_the_lists_Add()
        {
            var added = RunAdd("ZlecenieProdukcyjneKompletacjiCommand", "DodajZlecenieKompletacji");
            Assert.IsInstanceOfType(added, typeof(SELTENIX.ERP.Mag.BO.prdZlecenie));
            Assert.AreEqual((int)SELTENIX.ERP.Mag.BO.TypDokumentuEnum.ZlecenieMagazynowe_Kompletacja, ((SELTENIX.ERP.Mag.BO.prdZlecenie)added).IdTypuDokumentu);
        }

        [TestMethod]
        public void Adding_a_packaging_settlement_creates_a_document_of_that_type_and_hands_it_to_the_lists_Add()
        {
            var added = RunAdd("BrowserRozliczenieOpakowanCommands", "DodajRozliczenieOpakowan");
            Assert.AreEqual((int)SELTENIX.ERP.Mag.BO.TypDokumentuEnum.RozliczenieOpakowan, ((SELTENIX.ERP.Mag.BO.magRozliczenieOpakowan)added).IdTypuDokumentu);
        }

        public class Dokument : IUid
        {
            public long IdDokumentu { get { return 12L; } }
            public bool CzyWyeksportowanyDoFK { get { return false; } }
            public object Uid { get { return IdDokumentu; } }
        }

        [TestMethod]
        public void Switching_the_FK_mark_counts_the_marked_documents_on_the_server_first_and_ends_with_the_database_error()
        {
            Start();
            var scope = new Scope(null);
            scope.DataSet = new SELTENIX.Core.Client.Business.DataSets.BindingSourceDataSet(scope, new System.Windows.Forms.BindingSource { DataSource = new[] { new Dokument() } });
            var provider = (IRegisteredCommandsProvider)Activator.CreateInstance(MagType("SELTENIX.ERP.Mag.Client.Commands.PrzestawZnacznikEksportuDoFKCommands"), true);
            provider.Scope = scope;
            Exception error = null;
            var done = new System.Threading.ManualResetEvent(false);
            var cec = new CommandExecutionContext(new CommandObject("PrzestawZnacznikEksportuDokumentowDoFK", null), (o, e) => { error = e.GetError(); done.Set(); });
            provider.GetType().GetMethod("cmdPrzestawZnacznikEksportuDokumentowDoFK").Invoke(provider, new object[] { cec });
            var end = DateTime.Now.AddSeconds(60);
            while (!done.WaitOne(20) && DateTime.Now < end) System.Windows.Forms.Application.DoEvents();
            Assert.IsTrue(cec.IsFinished, "the command never finished");
            Assert.IsInstanceOfType(error, typeof(Csla.DataPortalException));
        }

        public class TabelaOdsetek : IUid
        {
            public bool CzyUstawowe { get; set; }
            public object Uid { get { return 3L; } }
        }

        [TestMethod]
        public void A_statutory_interest_table_cannot_be_deleted_from_its_list_and_another_can()
        {
            Start();
            var scope = new SELTENIX.Core.Client.Business.Scopes.BrowserScope(null) { ScopedType = typeof(SELTENIX.ERP.Mag.BO.finTabelaOdsetekKarnych) };
            var delete = CommandRegistrar.Register(scope, "Delete", null, c => c.Finished(), null);
            var provider = (RegisteredCommandsProvider)Activator.CreateInstance(MagType("SELTENIX.ERP.Mag.Client.BusinessOperationsCommands.CommonCommands"), true);
            Assert.IsTrue(provider.FitsScope(scope));
            provider.Scope = scope;
            provider.AfterCommandsRegistered();

            var rows = new System.Windows.Forms.BindingSource { DataSource = new[] { new TabelaOdsetek { CzyUstawowe = true }, new TabelaOdsetek() } };
            scope.DataSet = new SELTENIX.Core.Client.Business.DataSets.BindingSourceDataSet(scope, rows);
            Assert.IsFalse(delete.CanExecute);
            rows.MoveNext();
            Assert.IsTrue(delete.CanExecute);
        }
    }
}
