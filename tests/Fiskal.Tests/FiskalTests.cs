using System;
using System.Linq;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using SELTENIX.ERP.Fiskal.InnovaLib;
using SELTENIX.ERP.Fiskal.Interfaces;
using SELTENIX.ERP.Fiskal.Novitus;
using SELTENIX.ERP.Fiskal.ThermalOcx;

namespace Fiskal.Tests
{
    [TestClass]
    public class FiskalTests
    {
        [TestMethod]
        public void Transaction_NumbersLines_RoundsHalfAwayFromZero_AndSumsRoundedLines()
        {
            var t = new FiscalTransaction();
            var first = t.AddLine("a", 3m, 0.335m, "23");
            t.AddLine("b", 1m, 2.50m, "8");

            Assert.AreEqual(1, first.LineNumer);
            Assert.AreEqual(1.01m, first.TotalPrice);
            Assert.AreEqual("b", t.GetLine(2).Name);
            Assert.AreEqual(3.51m, t.Total);
            t.PaymentCard = 1m;
            t.PaymentDeferred = 1m;
            Assert.AreEqual("przelew", t.PaymentTypeDesc);
        }

        [TestMethod]
        public void InnovaCommand_Frame_HasParams_Command_MazoviaText_AndTwoDigitChecksum()
        {
            // ESC P, "3#e", XOR checksum 0xFF^'3'^'#'^'e' = 0x8A as "8A", ESC \
            CollectionAssert.AreEqual(
                new byte[] { 0x1B, 0x50, 0x33, 0x23, 0x65, 0x38, 0x41, 0x1B, 0x5C },
                new InnovaCommand(InnovalCommandStrings.LBSERM, 3).TranslateToBytes());

            // Int params joined by ';', 'ą' as Mazovia 0x86, checksum 0x01 padded to "01".
            CollectionAssert.AreEqual(
                new byte[] { 0x1B, 0x50, 0x31, 0x3B, 0x32, 0x24, 0x64, 0x86, 0x30, 0x31, 0x1B, 0x5C },
                new InnovaCommand(InnovalCommandStrings.LBDSP, "ą", 1, 2).TranslateToBytes());
        }

        [TestMethod]
        public void InnovaResponse_SplitsPayloadFromErrorFrame()
        {
            var r = new InnovaResponse("#C");
            r.Interprate("\x1bP1#C24;02;15;10;30\x1b\\\x1bP7#Z\x1b\\");

            Assert.AreEqual("24;02;15;10;30", r.Response);
            Assert.AreEqual(7, r.ErrorCode);
        }

        [TestMethod]
        public void Novitus_WithNoPrinterOnPort_ReportsPortInUse()
        {
            var service = new NovitusService
            {
                Configuration = new FiscalProtocolStandardConfiguration { PortName = @"\\.\COM7" },
                ErrorMessages = new System.Collections.Generic.Dictionary<string, FiscalErrorMessage>()
            };
            var t = new FiscalTransaction();
            t.AddLine("a", 1m, 1m, "23");

            var ex = Assert.ThrowsException<FiscalPortInUseException>(() => service.PrintTrans(t));
            Assert.AreEqual("COM7", ex.PortName);
        }
    

        [TestMethod]
        public void Thermal_WithNoPrinterOnPort_ReportsDriverErrorCode()
        {
            var service = new ThermalOcxService
            {
                ProtocolName = "THERMAL",
                Configuration = new FiscalProtocolStandardConfiguration { PortName = "COM7", BaudRate = 9600 },
                ErrorMessages = new System.Collections.Generic.Dictionary<string, FiscalErrorMessage>()
            };
            // The hidden form hands its control over once it has been shown.
            for (var i = 0; i < 50; i++)
            {
                System.Windows.Forms.Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }

            var ex = Assert.ThrowsException<FiscalNonSupportetErrorException>(() => service.PrintCashState());
            Assert.AreEqual("1", ex.ErrorCode);
        }
    }
}
