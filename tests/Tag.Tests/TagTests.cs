using System;
using System.Threading;
using Csla;
using Csla.Validation;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using SELTENIX.ERP.Tag.BO;

namespace Tag.Tests
{
    /// <summary>
    /// Tags (tagTag, tagTags) as the Tag module creates, edits and validates them, with no database.
    /// </summary>
    [TestClass]
    public class TagTests
    {
        [TestMethod]
        public void NewTag_ComesFromTheDataPortal_NewCleanAndNotValidWithoutAName()
        {
            tagTag tag = tagTag.New();

            Assert.IsTrue(tag.IsNew);
            Assert.IsFalse(tag.IsDirty);
            Assert.IsFalse(tag.IsValid);
            Assert.AreEqual(1, tag.BrokenRulesCollection.ErrorCount);
            Assert.AreEqual(ApplicationContext.LogicalExecutionLocations.Client, ApplicationContext.LogicalExecutionLocation);
        }

        [TestMethod]
        public void BeginNew_CompletesWithACleanNewTag()
        {
            DataPortalResult<tagTag> result = null;
            var done = new ManualResetEvent(false);

            tagTag.BeginNew((o, e) => { result = e; done.Set(); });

            Assert.IsTrue(done.WaitOne(10000));
            Assert.IsNull(result.Error);
            Assert.IsTrue(result.Object.IsNew);
            Assert.IsFalse(result.Object.IsDirty);
        }

        [TestMethod]
        public void Nazwa_RejectsCommaAndTooLongNames()
        {
            tagTag tag = tagTag.New();

            tag.Nazwa = "a,b";
            Assert.IsTrue(tag.IsDirty);
            Assert.AreEqual("tagTag.Nazwa.PrzecinekNiedozwolny", tag.BrokenRulesCollection.GetFirstMessage("Nazwa").Description);

            tag.Nazwa = new string('x', 101);
            Assert.IsFalse(tag.IsValid);

            tag.Nazwa = new string('x', 100);
            Assert.IsTrue(tag.IsValid);
        }

        [TestMethod]
        public void TagsList_NamesMustBeUnique_RemovedTagIsKeptAsDeleted()
        {
            tagTags list = tagTags.New();
            var first = list.AddNew();
            first.Nazwa = "A";
            var second = list.AddNew();
            second.Nazwa = "A";

            Assert.IsTrue(second.IsChild);
            Assert.IsFalse(second.IsValid);
            Assert.AreEqual(tagTag.lkNazwaMusiBycUnikalna.Localize(), second.BrokenRulesCollection.GetFirstMessage("Nazwa").Description);
            Assert.IsFalse(list.IsValid);

            list.Remove(first);
            Assert.IsTrue(first.IsDeleted);
            Assert.AreEqual(1, list.Count);
            Assert.IsTrue(list.IsDirty);
        }

        [TestMethod]
        public void Save_OfAnInvalidTag_IsRefusedWithItsErrors()
        {
            tagTag tag = tagTag.New();
            tag.Nazwa = "a,b";

            var ex = Assert.ThrowsException<ValidationException>(() => tag.Save());

            StringAssert.Contains(ex.Message, "tagTag.Nazwa.PrzecinekNiedozwolny");
            Assert.IsTrue(tag.IsNew);
        }
    }
}
