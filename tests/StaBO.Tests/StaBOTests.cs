using System.Linq;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Sta.BO;

namespace StaBO.Tests
{
    /// <summary>
    /// Statuses as the status module (064) creates and orders them, with no database.
    /// </summary>
    [TestClass]
    public class StaBOTests
    {
        [TestMethod]
        public void StatusFactory_New_GivesANewCleanStatus()
        {
            IBusinessElement status = new staStatusFactory().New();

            Assert.IsInstanceOfType(status, typeof(staStatus));
            Assert.IsTrue(status.IsNew);
            Assert.IsFalse(status.IsEntityDirty());
        }

        [TestMethod]
        public void StatusList_AddedStatusesAreNumberedProposals_RemovingRenumbersButKeepsSystemStatuses()
        {
            staStatuss list = staStatuss.New();

            staStatus first = list.AddNew();
            staStatus second = list.AddNew();
            staStatus third = list.AddNew();
            second.CzySystemowy = true;

            Assert.AreEqual(1m, first.IndexSortowania);
            Assert.AreEqual(2m, second.IndexSortowania);
            Assert.AreEqual(3m, third.IndexSortowania);
            Assert.IsTrue(third.CzyPropozycja);

            list.Remove(second);
            Assert.AreEqual(3, list.Count);

            list.Remove(first);
            CollectionAssert.AreEqual(new[] { second, third }, list.ToArray());
            Assert.AreEqual(1m, second.IndexSortowania);
            Assert.AreEqual(2m, third.IndexSortowania);
        }
    }
}
