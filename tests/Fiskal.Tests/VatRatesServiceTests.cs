using System.Globalization;
using System.Threading;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using SELTENIX.ERP.Fiskal.Interfaces;

namespace Fiskal.Tests
{
    [TestClass]
    public class VatRatesServiceTests
    {
        [TestMethod]
        public void Initialize_ReadsDotDecimalRates_OnADotDecimalMachine()
        {
            var culture = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
            try
            {
                VatRatesService.Instance.Initialize(new[] { "23.00", "8.00", "5.00", "0.00", "0.00", "0.00", "0.00" });

                Assert.AreEqual(23m, VatRatesService.Instance.VatDict['A']);
                Assert.AreEqual(8m, VatRatesService.Instance.VatDict['B']);
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = culture;
            }
        }
    }
}
