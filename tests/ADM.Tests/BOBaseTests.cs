using Microsoft.VisualStudio.TestTools.UnitTesting;
using SELTENIX.ADM.BO;

namespace ADM.Tests
{
    /// <summary>
    /// The enabled status the ADM business objects (BOBase) keep per property, on a tenant (admPodmiot).
    /// </summary>
    [TestClass]
    public class BOBaseTests
    {
        [TestMethod]
        public void EnabledStatus_DisablingOneProperty_LeavesTheOthersEnabled()
        {
            admPodmiot podmiot = admPodmiot.New();

            podmiot.SetEnabledStatus("NIP", false);

            Assert.IsFalse(podmiot.GetEnabledStatus("NIP"));
            Assert.IsTrue(podmiot.GetEnabledStatus("KodPocztowy"));
        }
    }
}
