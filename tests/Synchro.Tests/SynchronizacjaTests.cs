using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Xml;
using Csla.Server;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Client.Modules;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Synchro.BO;

namespace Synchro.Tests
{
    /// <summary>
    /// The offline sync: the data a step reads from one database loaded into the other, a new
    /// offline database's symbol, and the module start connecting to the offline database.
    /// </summary>
    [TestClass]
    public class SynchronizacjaTests
    {
        const string Snapshot = @"<?xml version=""1.0"" encoding=""utf-8""?>
<SnapshotXmlData uid=""3c0c4f6e-3b9a-4a43-9a8e-0d1c2b3a4f5e"">
  <SessionDetails><Name>Dane OFFLINE</Name></SessionDetails>
  <Data>
    <Slowniki><sloJednostkaMiary><r Id=""1"" Nazwa=""szt"" /></sloJednostkaMiary></Slowniki>
    <Kartoteki><towTowar><r Id=""7"" Nazwa=""Mleko"" /><r Id=""8"" Nazwa=""Chleb"" /></towTowar></Kartoteki>
    <Dokumenty><hanDokument Id=""3"" /></Dokumenty>
  </Data>
</SnapshotXmlData>";

        static XmlDocument Dokument()
        {
            var doc = new XmlDocument();
            doc.LoadXml(Snapshot);
            return doc;
        }

        [TestMethod]
        public void Sync_data_xml_is_loaded_as_records_of_its_tables_in_order_and_its_write_to_the_offline_database_ends_in_the_database_error()
        {
            var cmd = new SyncDataXmlLoaderCommand(Dokument(), Guid.NewGuid(), false);

            var rekordy = cmd.OdczytajRekordy();
            CollectionAssert.AreEqual(new[] { "sloJednostkaMiary", "towTowar", "towTowar", "hanDokument" }, rekordy.Select(r => r.Tabela).ToArray());
            StringAssert.Contains(rekordy[2].DaneXML, "Chleb");

            // The engine writes through the offline database's data portal (its own application domain).
            AppDomainProxy.Proxy.SetConnectionString("Data Source=127.0.0.1;Initial Catalog=SyncTestOffline;User ID=SELTENIX;Connect Timeout=5");
            object ret = new AppDomainProxy.Proxy().Update(cmd, new DataPortalContext(Thread.CurrentPrincipal, true)).ReturnObject;
            Assert.IsInstanceOfType(ret, typeof(Exception), "no SQL Server here");
            StringAssert.Contains(ret.ToString(), "SqlException");
        }

        [TestMethod]
        public void New_offline_database_gets_a_symbol_from_the_station_and_the_moment()
        {
            Assert.AreEqual("OFFKASA2-240305090702", GenerujSymbolBazyOffline.Generuj("kasa-2", new DateTime(2024, 3, 5, 9, 7, 2)));
            var gen = Csla.DataPortal.Execute(new GenerujSymbolBazyOffline());
            StringAssert.StartsWith(gen.Symbol, "OFF");
        }

        [TestMethod, Timeout(60000)]
        public void Module_start_connects_a_station_set_to_start_by_itself_and_reports_the_database_error()
        {
            Sync.Context = new SynchronizationContext();
            string plik = Synchronizacja.Plik(null);
            var s = Synchronizacja.Get(null);
            s.KonfiguracjaStanowiskaDoZapisu = new ElementKonfiguracjiSynchronizacjiOffline
            {
                UruchomAutomatycznie = true,
                InterwalWSekundach = 30,
                OfflineConnectionSettings = new SqlConnectionSettings { ServerName = "127.0.0.1", DatabaseName = "SyncTestOffline", UserName = "SELTENIX" }
            };
            s.Save();
            try
            {
                var core = SELTENIX.Client.Program.CreateCore(false);
                AsyncArgs started = null;
                new CoreInitiator(core, new InitialUi()).BeginLoadModules(new[] { "SELTENIX.ERP.Synchro" }, (o, e) => started = e);
                Assert.IsNull(started.Error);
                var main = new FormScope(null, "Main") { IsMainScope = true };
                core.MainScope = main;

                core.OnAppShown();

                IGinaMessage blad = null;
                for (int i = 0; i < 500 && blad == null; i++)
                {
                    Thread.Sleep(100);
                    blad = main.Messages.GetMessage("OfflineStartError");
                }
                Assert.IsNotNull(blad, "the start did not report");
                // The first step asks the online database for its UTC time.
                StringAssert.Contains(blad.Message, "DataPortal.Execute failed");
            }
            finally
            {
                File.Delete(plik);
            }
        }

        [TestMethod, Timeout(60000)]
        public void Station_configuration_window_saves_the_offline_database_for_the_station()
        {
            // The window's delayed work runs on this thread's message loop, as in the program (a plain context would run it,
            // and so touch the window, on the thread pool).
            Sync.Context = new System.Windows.Forms.WindowsFormsSynchronizationContext();
            string plik = Synchronizacja.Plik(null);
            File.Delete(plik);
            try
            {
                var core = SELTENIX.Client.Program.CreateCore(false);
                AsyncArgs started = null;
                new CoreInitiator(core, new InitialUi()).BeginLoadModules(new[] { "SELTENIX.ERP.Synchro" }, (o, e) => started = e);
                Assert.IsNull(started.Error);
                SELTENIX.ERP.Synchro.Client.SynchronizacjaWTle.Instance.Init();
                var okno = new FormScope(new Scope(null) { IsMainScope = true }, "KonfiguracjaSynchronizacjiOffline");
                okno.BeginRun((o, e) => { });
                var element = (ElementKonfiguracjiSynchronizacjiOffline)okno.DataSet.Current;
                element.UruchomAutomatycznie = true;
                element.OfflineConnectionSettings.ServerName = "127.0.0.1";
                element.OfflineConnectionSettings.DatabaseName = "SklepOffline";

                okno.Commands["SaveAndClose"].Execute();

                var zapisana = Synchronizacja.Get(null);
                Assert.IsTrue(zapisana.KonfiguracjaStanowiskaOdczytana.UruchomAutomatycznie);
                Assert.AreEqual("SklepOffline", zapisana.SqlConnectionSetting.DatabaseName);
                StringAssert.Contains(SELTENIX.ERP.Synchro.Client.SynchronizacjaWTle.Instance.Synchronizacja.SqlConnectionSetting.GetConnectionString(), "SklepOffline");
            }
            finally
            {
                File.Delete(plik);
            }
        }
    }
}
