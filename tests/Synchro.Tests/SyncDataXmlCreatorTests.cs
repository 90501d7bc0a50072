using System;
using System.Xml;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using SELTENIX.ERP.Synchro.BO;
using SELTENIX.ERP.Synchro.BO.SyncGenerators;
using SELTENIX.Synchro.Interfaces;

namespace Synchro.Tests
{
    [TestClass]
    public class SyncDataXmlCreatorTests
    {
        // Job: the data portal builds the snapshot document on the "server" and hands it back as
        // text; the client reads it back as XML. Id 99 selects no section, so no query runs.
        [TestMethod]
        public void DataPortalExecute_ReturnsSnapshotReadBackFromText()
        {
            var cmd = new SyncDataXmlCreatorCommand("Paczka", "Opis") { Kartoteka = new Kartoteka { Id = 99, Nazwa = "X" } };
            var result = Csla.DataPortal.Execute(cmd);

            Assert.IsNotNull(result.DocumentXMLText);
            XmlDocument doc = result.DocumentXML;
            var root = doc.DocumentElement;
            Assert.AreEqual("SnapshotXmlData", root.Name);
            Guid uid;
            Assert.IsTrue(Guid.TryParse(root.GetAttribute("uid"), out uid));
            Assert.AreEqual("Paczka", root.SelectSingleNode("SessionDetails/Name").InnerText);
            Assert.AreEqual("Opis", root.SelectSingleNode("SessionDetails/Description").InnerText);
            Assert.AreEqual("127.0.0.1", root.SelectSingleNode("SessionDetails/DataSource").InnerText);
            Assert.AreEqual("SyncTest", root.SelectSingleNode("SessionDetails/DbName").InnerText);
            Assert.IsNotNull(root.SelectSingleNode("Data/Slowniki"));
            Assert.IsNotNull(root.SelectSingleNode("Data/Kartoteki"));
            Assert.IsNotNull(root.SelectSingleNode("Data/Dokumenty"));
            Assert.AreNotEqual(DateTime.MinValue, result.SyncStart);

            result.ClearMemory();
            Assert.IsNull(result.DocumentXML);
        }

        // A section that needs the database ends in the connection error (no SQL Server here).
        [TestMethod]
        public void Execute_SectionNeedingDatabase_FailsWithConnectionError()
        {
            var cmd = new SyncDataXmlCreatorCommand("Paczka", null) { Kartoteka = new Kartoteka { Id = 1 }, OdDaty = new DateTime(2020, 1, 2) };
            Assert.ThrowsException<System.Data.SqlClient.SqlException>(() => cmd.Execute());
        }

        // Changed records: a whole table on page 0, the rows of page n otherwise, each generator
        // joining the table that keeps the record's modification date.
        [TestMethod]
        public void QueryGenerators_FilterByDateAndPage()
        {
            var od = new DateTime(2020, 1, 2, 3, 4, 5, 600);
            string all = new PrzedmiotQueryGenerator().MakeDataQuery("towTowar", "IdTowaru", null, 0, 500, od, "", null);
            StringAssert.Contains(all, "dbo.GeneratedtowTowarGetXml(towTowar.IdTowaru)");
            StringAssert.Contains(all, "wspPrzedmiot m with (nolock) on m.IdPrzedmiotu = towTowar.IdTowaru");
            StringAssert.Contains(all, "m.DataOstatniejModyfikacji > '20200102 03:04:05'");
            Assert.IsFalse(all.Contains("RowNum"));

            string page = new PodmiotQueryGenerator().MakeDataQuery("konKontrahent", "IdKontrahenta", null, 3, 500, od, " and x=1", "konKontrahentGetXml2");
            StringAssert.Contains(page, "dbo.konKontrahentGetXml2(konKontrahent.IdKontrahenta)");
            StringAssert.Contains(page, "m.IdPodmiotu = konKontrahent.IdKontrahenta");
            StringAssert.Contains(page, "'20200102 03:04:05'  and x=1");
            StringAssert.Contains(page, "RowNum BETWEEN (3 - 1) * 500 + 1 AND 3 * 500");

            string count = new SlownikQueryGenerator().MakeCountQuery("towCenaTowaru", "IdTowaru", "IdTypuCeny", od, "");
            StringAssert.StartsWith(count, "select count(*) from dbo.towCenaTowaru");
            StringAssert.Contains(count, "m.IdTabeli = dbo.sysFnTableId('towCenaTowaru') and m.IdRekordu = towCenaTowaru.IdTowaru and m.IdRekorduS = towCenaTowaru.IdTypuCeny");
        }
    }
}
