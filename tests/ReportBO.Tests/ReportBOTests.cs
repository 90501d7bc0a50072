using System;
using System.Xml;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Report.BO;
using SELTENIX.ERP.Report.BO.DatabaseInstallHandling;

namespace ReportBO.Tests
{
    /// <summary>
    /// Report definitions (rapRaport with its dictionaries) and the install scripts of data views,
    /// with no database.
    /// </summary>
    [TestClass]
    public class ReportBOTests
    {
        [TestMethod]
        public void NewReport_IsActiveWithAGuid_InvalidUntilKeyAndDictionariesAreGiven()
        {
            rapRaport report = rapRaport.New();
            Assert.AreEqual((byte)1, report.CzyAktywny);
            Assert.IsTrue(report.Guid.HasValue);
            Assert.IsFalse(report.IsValid);

            report.Klucz = "Raport.Testowy";
            report.IdWidokuDanych = 1;
            report.IdTypuRaportu = 1;
            report.IdGrupyRaportow = 1;
            report.IdModulu = 1;
            Assert.IsTrue(report.IsValid, report.BrokenRulesCollection.ToString());

            report.Klucz = new string('k', 101);
            Assert.IsFalse(report.IsValid);
        }

        [TestMethod]
        public void Report_AsTheEnginesSeeIt_EngineAndGroupFromItsDictionariesOrDefaults()
        {
            rapRaport report = rapRaport.New();
            IReport engineView = report;
            Assert.AreEqual("XtraReportsXml", engineView.EngineName);
            Assert.AreEqual("Zestawienia", engineView.GroupNameKey);

            rapTypRaportu type = rapTypRaportu.New();
            type.Nazwa = "XtraReports";
            rapGrupaRaportow group = rapGrupaRaportow.New();
            group.Nazwa = "Dokumenty";
            report.rapTypRaportu = type;
            report.rapGrupaRaportow = group;
            report.IdGrupyRaportow = 2;
            report.Klucz = "Faktura";

            Assert.AreEqual("XtraReports", engineView.EngineName);
            Assert.AreEqual("Dokumenty", engineView.GroupNameKey);
            Assert.IsTrue(engineView.IsDocument);
            Assert.AreEqual("Faktura", engineView.Name);
        }

        [TestMethod]
        public void Duplicate_CopiesTheDefinitionUnderANewGuid()
        {
            rapRaport report = rapRaport.New();
            report.Klucz = "Raport.A";
            report.DefinicjaRaportu = "<XtraReportsLayout/>";
            rapRaport copy = null;

            report.BeginDuplicate((o, e) => copy = (rapRaport)e.Object);

            Assert.AreEqual("Raport.A", copy.Klucz);
            Assert.AreEqual("<XtraReportsLayout/>", copy.DefinicjaRaportu);
            Assert.AreNotEqual(report.Guid, copy.Guid);
            Assert.IsTrue(copy.IsNew);
        }

        [TestMethod]
        public void DataViewInstallScript_QuotesTextDoublesQuotesAndWritesNullForMissingValues()
        {
            var xml = new XmlDocument();
            xml.LoadXml("<rapWidokDanych><Nazwa>Widok O'Neil</Nazwa><Query>select 1</Query><Systemowy>1</Systemowy><Schema></Schema></rapWidokDanych>");

            string script = System.Text.RegularExpressions.Regex.Replace(WidokiQueries.MakeInsertWidokScript(xml), @"\s+", "");

            StringAssert.Contains(script, "VALUES('WidokO''Neil','select1',null,null,null,null,null,null,1,null,null,null,null)");
        }
    }
}
