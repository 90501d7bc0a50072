using Microsoft.VisualStudio.TestTools.UnitTesting;
using SELTENIX.Core.Client;
using SELTENIX.Core.Controls.AutoComplete;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.CRM.Client.Lookups;

namespace CrmEdiPdcModules.Tests
{
    /// <summary>The CRM's lookups over fixed lists of texts.</summary>
    [TestClass]
    public class CrmLookupTests
    {
        [TestMethod]
        public void A_search_term_with_capitals_finds_the_entries_of_both_text_lookups()
        {
            var item = new AutoCompleteRepositoryItem();
            Common.MakeSelectFromStrings(item, new[] { "Spotkanie z klientem" }, false);
            var engine = (SimpleAsyncQueryEngine<string>)item.QueryOperator.QueryEngine;
            Assert.IsTrue(engine.Selector("Spotkanie z klientem", "Spotkanie KLIENT"));
            Assert.IsFalse(engine.Selector("Spotkanie z klientem", "Telefon"));

            var withIds = new AutoCompleteRepositoryItem();
            var entry = new IdWithName { Key = 3, Value = "Rozmowa telefoniczna" };
            Common.MakeSelectFromStringsWithIds(withIds, new[] { entry }, false);
            var idEngine = (SimpleAsyncQueryEngine<IdWithName>)withIds.QueryOperator.QueryEngine;
            Assert.IsTrue(idEngine.Selector(entry, "Rozmowa"));
            Assert.IsFalse(idEngine.Selector(entry, "Spotkanie"));
        }
    }
}
