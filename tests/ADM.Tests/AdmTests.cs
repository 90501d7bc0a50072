using System;
using Csla.Validation;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using SELTENIX.ADM.BO;

namespace ADM.Tests
{
    /// <summary>
    /// Tenants (admPodmiot) as the ADM module creates and validates them, with no database.
    /// </summary>
    [TestClass]
    public class AdmTests
    {
        [TestMethod]
        public void NewTenant_ComesFromTheDataPortal_WithANewKey()
        {
            admPodmiot podmiot = admPodmiot.New();

            Assert.AreNotEqual(Guid.Empty, podmiot.IdPodmiotu);
            Assert.IsTrue(podmiot.IsNew);
            Assert.IsFalse(podmiot.IsDirty);
            Assert.IsTrue(podmiot.IsValid);
        }

        [TestMethod]
        public void TenantRules_DateRangeAndTextLengths()
        {
            admPodmiot podmiot = admPodmiot.New();

            podmiot.DataUtworzenia = new DateTime(1899, 12, 31);
            Assert.AreEqual(admPodmiot.lkDataUtworzeniaIncorrectDateValueRuleKey.Localize(),
                podmiot.BrokenRulesCollection.GetFirstMessage("DataUtworzenia").Description);
            podmiot.DataUtworzenia = new DateTime(2050, 1, 1);
            Assert.IsTrue(podmiot.IsValid);

            podmiot.NIP = new string('1', 51);
            Assert.AreEqual(admPodmiot.lkNIPStringMaxLengthRuleKey.Localize(),
                podmiot.BrokenRulesCollection.GetFirstMessage("NIP").Description);
            podmiot.NIP = null;
            Assert.IsTrue(podmiot.IsValid);
            Assert.IsTrue(podmiot.IsDirty);
        }

        [TestMethod]
        public void Save_OfAnInvalidTenant_IsRefused()
        {
            admPodmiot podmiot = admPodmiot.New();
            podmiot.KodPocztowy = "00-000-00000";

            Assert.ThrowsException<ValidationException>(() => podmiot.Save());
            Assert.IsTrue(podmiot.IsNew);
        }
    }
}
