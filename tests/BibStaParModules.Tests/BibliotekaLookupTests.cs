using System.Data;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using SELTENIX.Core.Client;
using SELTENIX.Core.Controls.AutoComplete;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Biblioteka.BO;
using SELTENIX.ERP.Biblioteka.Client.Lookups;

namespace BibStaParModules.Tests
{
    /// <summary>The library module's lookups (019) as a user types in them.</summary>
    [TestClass]
    public class BibliotekaLookupTests
    {
        [TestMethod]
        public void SearchingAListOfNames_IgnoresCase()
        {
            var item = new AutoCompleteRepositoryItem();
            Common.MakeSelectFromStrings(item, new[] { "Faktura zakupu" }, false);
            var engine = (SimpleAsyncQueryEngine<string>)item.QueryOperator.QueryEngine;

            Assert.IsTrue(engine.Selector("Faktura zakupu", "Fak ZAK"));
        }

        [TestMethod]
        public void SearchingNamesWithIds_IgnoresCase()
        {
            var item = new AutoCompleteRepositoryItem();
            Common.MakeSelectFromStringsWithIds(item, new[] { new IdWithName { Key = 3, Value = "Umowa najmu" } }, false);
            var engine = (SimpleAsyncQueryEngine<IdWithName>)item.QueryOperator.QueryEngine;

            Assert.IsTrue(engine.Selector(new IdWithName { Key = 3, Value = "Umowa najmu" }, "Umowa"));
        }

        [TestMethod]
        public void ResultRowWithNoText_ShowsNoText()
        {
            ModuleStartTests.Start("SELTENIX.ERP.Biblioteka");
            var table = new DataTable();
            table.Columns.Add("Nazwa", typeof(string));
            table.Rows.Add(System.DBNull.Value);
            var item = new AutoCompleteRepositoryItem();

            Common.MakeStandardQuery(item, typeof(bibElement), new FullTextQuerySettings(), "Nazwa");

            Assert.IsNull(item.QueryOperator.GetStringFromResult(table.Rows[0]));
            Assert.IsNull(item.QueryOperator.GetStringFromResult(table.DefaultView[0]));
        }
    }
}
