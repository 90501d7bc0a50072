using System;
using System.Xml;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Interfaces.Params;
using SELTENIX.ERP.Report.BO;
using SELTENIX.ERP.Report.BO.Params;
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

        [TestMethod]
        public void ReportParams_ReadFromXml_IntoOperatorsWithTheirSpecifications()
        {
            rapRaport report = rapRaport.New();
            report.Parametry =
                "<Param Name='Okres' ValueType='SELTENIX.Core.Interfaces.Params.DateRange' Group='Filter' FieldName='d.Data' IsRequired='true' Folder='Daty'>" +
                "<ParamValue Name='RootFolder' Value='Layout'/></Param>" +
                "<Param Name='Progi' Operator='IntRangeSetParamOperator'><ParamValue Name='Count' Value='3'/></Param>" +
                "<Param Name='Progi' Operator='IntRangeSetParamOperator' AppVars='vars:NIEMA'><ParamValue Name='Count' Value='9'/></Param>";

            var okres = (DefaultParamOperator)report.ParamOperators["Okres"];
            Assert.AreEqual(typeof(DateRange), okres.ValueType);
            Assert.IsTrue(okres.IsRequired);
            Assert.AreEqual("Layout", okres.OperatorParams["RootFolder"]);
            Assert.AreEqual("d.Data", okres.Specification.FieldName);
            Assert.AreEqual("Filter", okres.Specification.Group);
            Assert.AreEqual("Daty", okres.ConfigurationNode.GetAttributeValue("Folder"));
            // of two parameters with one name the one fitting the running application stays
            Assert.AreEqual(3, ((IntRangeSetParamOperator)report.ParamOperators["Progi"]).Count);

            var unknown = rapRaport.New();
            unknown.Parametry = "<Param Name='X' Operator='NoSuchOperator'/>";
            Assert.ThrowsException<TypeLoadException>(() => unknown.MakeParamOperators());
        }

        [TestMethod]
        public void DataViewQuery_FiltersOfAGroupJoinedWithAnd_ValuesAndBoundsPutByName()
        {
            rapWidokDanych view = rapWidokDanych.New();
            view.Query = "exec raport @od={Okres:From}, @uzyj={Okres:Use}, @progi={Progi} where {Filter} and x = {Nazwa}";
            view.Parametry =
                "<Param Name='Okres' ValueType='SELTENIX.Core.Interfaces.Params.DateRange' Group='Filter' FieldName='d.Data'/>" +
                "<Param Name='Magazyny' ValueType='System.Collections.Generic.List`1[System.Int32]' Group='Filter' FieldName='d.IdMagazynu'/>" +
                "<Param Name='Kontrahent' ValueType='System.String' Group='Filter' FieldName='k.Nazwa'/>" +
                "<Param Name='Nazwa' ValueType='System.String' IsRequired='true' Value=\"O'Neil\"/>" +
                "<Param Name='Progi' Operator='IntRangeSetParamOperator' IsRequired='true' Value='1&lt;5|6&lt;'/>";
            var ops = view.ParamOperators;
            ops["Okres"].Value = new DateRange { From = new DateTime(2024, 1, 1), To = new DateTime(2024, 1, 31) };
            ops["Okres"].UseValue = true;
            ops["Magazyny"].Value = new System.Collections.Generic.List<int> { 1, 2 };
            ops["Magazyny"].UseValue = true;
            ops["Kontrahent"].Value = "ABC";   // not switched on: left out

            string sql = new DataViewExecutor(view).MakeQuery();

            Assert.AreEqual("exec raport @od='20240101', @uzyj=1, @progi=1, 5, 6, null, null, null, null, null, null, null, null, null" +
                " where d.Data >= '20240101' and d.Data < '20240201' and d.IdMagazynu in (1, 2) and x = 'O''Neil'", sql);

            ops["Okres"].UseValue = false;
            ops["Magazyny"].UseValue = false;
            view.Query = "select 1 where {Filter}";
            Assert.AreEqual("select 1 where  1=1 ", new DataViewExecutor(view).MakeQuery());
        }

        [TestMethod]
        public void DataViewQuery_ParameterWhoseNameBeginsAnother_AllItsPlaceholdersPut()
        {
            rapWidokDanych view = rapWidokDanych.New();
            view.Query = "select {OkresDo:From}, {Okres:From}";
            view.Parametry =
                "<Param Name='Okres' ValueType='SELTENIX.Core.Interfaces.Params.DateRange'/>" +
                "<Param Name='OkresDo' ValueType='SELTENIX.Core.Interfaces.Params.DateRange'/>";
            var ops = view.ParamOperators;
            ops["Okres"].Value = new DateRange { From = new DateTime(2024, 1, 1), To = new DateTime(2024, 1, 31) };
            ops["Okres"].UseValue = true;
            ops["OkresDo"].Value = new DateRange { From = new DateTime(2024, 2, 1), To = new DateTime(2024, 2, 29) };
            ops["OkresDo"].UseValue = true;

            Assert.AreEqual("select '20240201', '20240101'", new DataViewExecutor(view).MakeQuery());
        }

        [TestMethod]
        public void IntRangeSetParam_WithoutValue_SerializedAndReadBack_StaysWithoutValue()
        {
            var op = new IntRangeSetParamOperator();

            op.DeserializeValue(op.SerializeValue());

            Assert.IsNull(op.Value);
        }

        [TestMethod]
        public void SimpleReport_WrittenAsColumnsAndReadBack_KeepsFlagsAndEmptyValues()
        {
            var report = new SELTENIX.ERP.Report.BO.Simple.rapRaportSimple { Klucz = "Raport.A", Systemowy = true, Zmodyfikowany = false };
            var xml = new XmlDocument();
            xml.LoadXml(report.CreateXElementForColumns().ToString());

            var copy = new SELTENIX.ERP.Report.BO.Simple.rapRaportSimple(xml.DocumentElement);

            Assert.AreEqual("Raport.A", copy.Klucz);
            Assert.AreEqual(true, copy.Systemowy);
            Assert.AreEqual(false, copy.Zmodyfikowany);
            Assert.IsNull(copy.IdRodzajuWygladuRaportu);
            Assert.IsNull(copy.DataUtworzenia);
            Assert.IsNull(copy.Guid);
        }

        [TestMethod]
        public void ReadDataQuery_SentThroughTheMobilePortal_KeepsCancelUidTimeoutAndResult()
        {
            var query = new SELTENIX.ERP.Report.BO.Procedures.ReadDataDataSetQuery("select 1") { Cancel = true, CommandTimeout = 900 };
            var result = new System.Data.DataSet("ReturnDataset");
            result.Tables.Add("T").Columns.Add("Xml", typeof(string));
            result.Tables[0].Rows.Add("<a/>");
            typeof(SELTENIX.ERP.Report.BO.Procedures.ReadDataDataSetQuery).GetField("_DataSet", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).SetValue(query, result);

            var copy = (SELTENIX.ERP.Report.BO.Procedures.ReadDataDataSetQuery)Csla.Serialization.Mobile.MobileFormatter.Deserialize(Csla.Serialization.Mobile.MobileFormatter.Serialize(query));

            Assert.AreEqual(query.Uid, copy.Uid);
            Assert.IsTrue(copy.Cancel);
            Assert.AreEqual(900, copy.CommandTimeout);
            Assert.AreEqual("<a/>", copy.DataSet.Tables[0].Rows[0][0]);
        }
    }
}
