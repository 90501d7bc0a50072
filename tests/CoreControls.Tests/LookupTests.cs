using System.Collections.Generic;
using System.Linq;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using SELTENIX.Core.Controls.AutoComplete;
using SELTENIX.Core.Interfaces;

namespace CoreControls.Tests
{
    [TestClass]
    public class LookupTests
    {
        /// <summary>
        /// A lookup over a fixed id/name list (LookupConfigurator): every typed word must occur in
        /// the name, in any order; a non-text query locates the entry by its id.
        /// </summary>
        [TestMethod]
        public void ListLookupFindsByAllWordsAndLocatesById()
        {
            var item = new AutoCompleteRepositoryItem();
            LookupConfigurator.MakeSelectFromIdsWithNames(item, new List<IdWithName>
            {
                new IdWithName { Key = 1, Value = "Kowalski Jan" },
                new IdWithName { Key = 2, Value = "Nowak Jan" },
                new IdWithName { Key = 3, Value = "Kowalska Anna" },
            });

            List<int> found = null;
            item.QueryOperator.QueryEngine.BeginExecuteQuery("jan kow",
                (o, e) => found = ((IEnumerable<IdWithName>)e.Results).Select(r => r.Key).ToList());
            CollectionAssert.AreEqual(new[] { 1 }, found);

            item.QueryOperator.LocateEntryStringEngine.BeginExecuteQuery(2,
                (o, e) => found = ((IEnumerable<IdWithName>)e.Results).Select(r => r.Key).ToList());
            CollectionAssert.AreEqual(new[] { 2 }, found);
        }

        /// <summary>
        /// Typed text shows its results in the lookup's result list (the grid popup sized by the
        /// desktop's DPI, read through gdi32 on Windows and through WinForms where gdi32 is absent).
        /// </summary>
        [TestMethod]
        public void ListLookupShowsTheFoundEntriesInItsResultList()
        {
            var item = new AutoCompleteRepositoryItem();
            LookupConfigurator.MakeSelectFromIdsWithNames(item, new List<IdWithName>
            {
                new IdWithName { Key = 1, Value = "Kowalski Jan" },
                new IdWithName { Key = 2, Value = "Nowak Jan" },
                new IdWithName { Key = 3, Value = "Kowalska Anna" },
            });
            using (var form = new System.Windows.Forms.Form())
            {
                var edit = (AutoCompleteTextEditor)item.CreateEditor();
                form.Controls.Add(edit);
                form.Show();
                edit.RunQuery("jan", true);

                var results = (GridResultsViewOperator)item.ResultsViewOperator;
                Assert.IsTrue(results.IsShowingResults);
                Assert.AreEqual(2, results.gridView.RowCount);
            }
        }

        /// <summary>
        /// Typed text opens the result list without taking the keyboard focus from the editor (Mono
        /// gives a shown form's first control the focus), and the text stays when the focus does go
        /// to the list.
        /// </summary>
        [TestMethod]
        public void TypedTextKeepsTheFocusAndStaysWhenTheResultListOpens()
        {
            var item = new AutoCompleteRepositoryItem();
            LookupConfigurator.MakeSelectFromIdsWithNames(item, new List<IdWithName> { new IdWithName { Key = 1, Value = "Kowalski Jan" } });
            using (var form = new System.Windows.Forms.Form())
            {
                var edit = (AutoCompleteTextEditor)item.CreateEditor();
                form.Controls.Add(edit);
                form.Show();
                edit.MaskBox.Focus();
                edit.MaskBox.Text = "jan";

                var results = (GridResultsViewOperator)item.ResultsViewOperator;
                Assert.IsTrue(results.IsShowingResults);
                Assert.IsTrue(edit.MaskBox.Focused);
                results.gridControl.Focus();
                Assert.AreEqual("jan", edit.Text);
            }
        }
    }
}
