using System;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Xml;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.EDI.BO;
using SELTENIX.ERP.EDI.BO.Simple;
using SELTENIX.ERP.Mag.BO;

namespace MagClient.Tests
{
    /// <summary>The ECOD invoice of a trade document as the warehouse client builds it (EcodInvoiceService over 026's EcodInvoice).</summary>
    [TestClass]
    public class MagEcodInvoiceTests
    {
        [TestMethod]
        public void Ecod_invoice_service_ends_in_the_database_error_of_reading_the_invoice_and_gives_no_xml()
        {
            typeof(MagModuleTests).GetMethod("Start", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, null);
            var service = new SELTENIX.ERP.Mag.Client.EcodInvoiceService();
            AsyncArgs result = null;
            var done = new ManualResetEvent(false);
            service.BeginCreateXmlInvoice(5, (o, e) => { result = e; done.Set(); });
            var end = DateTime.Now.AddSeconds(30);
            while (!done.WaitOne(20) && DateTime.Now < end) System.Windows.Forms.Application.DoEvents();
            Assert.IsNotNull(result, "the service never finished");
            StringAssert.Contains(result.Error.ToString(), "DataPortal");
            Assert.IsNull(result.Argument);
            Assert.IsNull(service.NumerFaktury);
        }

        [TestMethod]
        public void Invoice_created_from_its_objects_is_read_back_as_the_edi_invoice_record_with_its_lines()
        {
            var faktura = hanDokumentHandlowy.New();
            faktura.Numer = "FS/7/2026";
            faktura.NazwaKontrahenta = "Sklep Anna";
            var pozycja = faktura.hanPozycjaDokumentuHandlowegos.AddNew();
            pozycja.LP = 1;
            pozycja.Nazwa = "Olej";
            pozycja.Indeks = "OL-1";
            pozycja.Ilosc = 4;
            pozycja.CenaNetto = 25m;
            pozycja.WartoscStawkiVat = 23m;
            var invoice = new EcodInvoice { Faktura = faktura };

            invoice.Create(1);

            StringAssert.StartsWith(invoice.FileName, "Faktura_");
            var doc = new XmlDocument();
            doc.LoadXml(invoice.XmlData);
            var odczyt = new ediDokumentHandlowySimple(doc.DocumentElement);
            Assert.AreEqual("FS/7/2026", odczyt.Numer);
            Assert.AreEqual("PLN", odczyt.Waluta);
            var linia = new ediDokumentHandlowyPozycjaSimple(doc.DocumentElement.SelectNodes("ediDokumentHandlowyPozycja").Cast<XmlNode>().Single());
            Assert.AreEqual("Olej", linia.NazwaProduktu);
            Assert.AreEqual("OL-1", linia.IndeksProduktu);
            Assert.AreEqual(4m, linia.Ilosc);
            Assert.AreEqual(23m, linia.StawkaVat);

            invoice.Faktura = null;
            invoice.Create(1);
            Assert.IsNull(invoice.XmlData);
        }
    }
}
