using System;
using System.Threading;
using System.Windows.Forms;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using SELTENIX.Core.Client.Business.DataSets;
using SELTENIX.Core.Client.Business.Scopes;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Mag.BO;

namespace MagClient.Tests
{
    /// <summary>
    /// 051's production-order commands (check, issue, receipt) and the settlement browsers' payer link, run from
    /// their browsers, each ending in the database error of its server job; the batch editor of received products.
    /// </summary>
    [TestClass]
    public class ProductionOrderCommandsTests
    {
        public class Zlecenie : IUid
        {
            public long IdZlecenia { get; set; }
            public int IdTypuDokumentu { get; set; }
            public string KodStatusu { get; set; }
            public string Numer { get; set; }
            public object Uid { get { return IdZlecenia; } }
        }

        public class Rozrachunek : IUid
        {
            public long IdRozrachunku { get; set; }
            public long? IdKontrahenta { get; set; }
            public object Uid { get { return IdRozrachunku; } }
        }

        static BrowserScope Browser(Type scopedType, string provider, object row)
        {
            var scope = new BrowserScope(new Scope(null)) { ScopedType = scopedType };
            scope.DataSet = new BindingSourceDataSet(scope, new BindingSource { DataSource = new[] { row } });
            CommandRegistrar.RegisterProviders(scope, new[] { typeof(SELTENIX.ERP.Mag.Client.ModuleInit).Assembly.GetType("SELTENIX.ERP.Mag.Client.Commands." + provider, true) });
            return scope;
        }

        static Exception Run(CommandObject command)
        {
            Exception error = null;
            var done = new ManualResetEvent(false);
            var cec = command.MakeContext((o, e) => { error = e.Error; done.Set(); });
            cec.Execute();
            var end = DateTime.Now.AddSeconds(60);
            while (!done.WaitOne(20) && DateTime.Now < end)
                Application.DoEvents();
            Assert.IsTrue(cec.IsFinished, "the command never finished");
            return error;
        }

        /// <summary>Runs the command on an order of the type and asserts it ended in the database error of the server job.</summary>
        static void RunOnOrder(string command, int idTypuDokumentu, string serverJob)
        {
            var scope = Browser(typeof(prdZlecenie), "RealizacjaZleceniaKompletacjiCommand", new Zlecenie { IdZlecenia = 12, IdTypuDokumentu = idTypuDokumentu, KodStatusu = "1", Numer = "ZK/1" });
            var error = Run(scope.Commands[command]);
            Assert.IsInstanceOfType(error, typeof(Csla.DataPortalException));
            StringAssert.Contains(error.ToString(), serverJob + ".DataPortal_Execute");
        }

        [TestMethod]
        public void Checking_an_order_ends_at_the_servers_read_of_the_order()
        {
            RunOnOrder("CzyMoznaZrealizowacZlecenie", 54, "CzyMoznaZrealizowacZlecenieCommand");
        }

        [TestMethod]
        public void Issuing_an_assembly_order_ends_at_the_servers_read_of_the_order()
        {
            RunOnOrder("RealizujWydanie", 54, "RealizujWydanieKompletacjiCommand");
        }

        [TestMethod]
        public void Receiving_a_disassembly_order_ends_at_the_servers_read_of_the_order()
        {
            RunOnOrder("RealizujPrzyjecie", 55, "RealizujPrzyjecieDekompletacjiCommand");
        }

        [TestMethod]
        public void Editing_a_settlements_counterparty_ends_at_its_lock()
        {
            MagModuleTests.Start();
            var scope = Browser(typeof(hanRozrachunek), "BrowserhanRozrachunekPokazDokumentCommands", new Rozrachunek { IdRozrachunku = 3, IdKontrahenta = 7 });
            var error = Run(scope.Commands["EdytujPlatnik"]);
            Assert.IsInstanceOfType(error, typeof(Csla.DataPortalException));
            StringAssert.Contains(error.ToString(), "konKontrahent.DataPortal_Fetch");
        }

        [TestMethod]
        public void Edited_batches_reach_the_received_batches_only_when_written_back_and_a_number_longer_than_its_column_is_invalid()
        {
            var partia = new SELTENIX.ERP.Mag.Client.Editors.Produkcja.PartieMP { IdPartii = 4, NazwaTowaru = "Zestaw", NumerPartii = "P1" };
            var ustawienie = new SELTENIX.ERP.Mag.Client.Editors.Produkcja.UstawianieNumerowPartiiiDatWaznosci();
            ustawienie.RealPartie = new System.Collections.Generic.List<SELTENIX.ERP.Mag.Client.Editors.Produkcja.PartieMP> { partia };
            var wiersz = ustawienie.Partie[0];
            Assert.AreEqual("P1", wiersz.NumerPartii);

            wiersz.NumerPartii = "P2";
            wiersz.DataWaznosci = new DateTime(2027, 1, 31);
            Assert.AreEqual("P1", partia.NumerPartii);
            typeof(SELTENIX.ERP.Mag.Client.Editors.Produkcja.UstawianieNumerowPartiiiDatWaznosci).GetMethod("WriteToReal", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(ustawienie, null);
            Assert.AreEqual("P2", partia.NumerPartii);
            Assert.AreEqual(new DateTime(2027, 1, 31), partia.DataWaznosci);

            Assert.IsTrue(wiersz.IsValid);
            wiersz.NumerPartii = new string('9', 51);
            Assert.IsFalse(wiersz.IsValid);
        }
    }
}
