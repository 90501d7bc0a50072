using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using SELTENIX.ERP.EDI.BO;
using SELTENIX.ERP.EDI.BO.Simple;

namespace EDIBO.Tests
{
    /// <summary>
    /// ECOD documents: an order or invoice generated to XML (EcodOrder / EcodInvoice) and read back by
    /// the ECOD import (WczytajDokumentyECOD) into the EDI records.
    /// </summary>
    [TestClass]
    public class EcodTests
    {
        /// <summary>The reading as the import runs it: on the data portal's server side.</summary>
        [Serializable]
        private class CzytajNaSerwerze : Csla.CommandBase
        {
            public PlikInfo Plik;
            public ediZamowienie Zamowienie;
            public ediDokumentHandlowy Faktura;

            protected override void DataPortal_Execute()
            {
                Zamowienie = WczytajDokumentyECOD.CzytajZamowienie(Plik);
                Faktura = WczytajDokumentyECOD.CzytajFakture(Plik);
            }
        }

        private static CzytajNaSerwerze Czytaj(PlikInfo plik)
        {
            return Csla.DataPortal.Execute(new CzytajNaSerwerze { Plik = plik });
        }

        [TestMethod]
        public void EcodOrder_GeneratedToXml_IsReadBackAsAnEdiOrderWithItsLines()
        {
            var order = new EcodOrder();
            order.Create(new ediZamowienieSimple
            {
                Numer = "ZO/2026/17", DataDokumentu = new DateTime(2026, 12, 1), Waluta = "PLN", KontrahentGLN = "5901234123457",
                KontrahentNazwa = "Sklep Anna", KontrahentNIP = "1234563218", SposobWyliczaniaDokumentu = 1
            }, new[]
            {
                new ediZamowieniePozycjaSimple { NrLinii = 1, KodKreskowy = "5900000000017", NazwaProduktu = "Mąka 1kg", IloscZamawiana = 12.5m, JednostkaMiary = "KGM", CenaNetto = 3.10m, IndeksProduktu = "MAK-1" },
                new ediZamowieniePozycjaSimple { NrLinii = 2, NazwaProduktu = "Cukier", IloscZamawiana = 3, CenaNetto = 4m }
            });

            Assert.AreEqual("Zamowienie_Sklep Anna_ZO_2026_17.xml", order.FileName);
            var plik = new PlikInfo { SciezkaDoPliku = order.FileName, Contents = order.XmlDoc.InnerXml };

            var odczyt = Czytaj(plik);
            Assert.IsNull(odczyt.Faktura);
            var zam = odczyt.Zamowienie;
            Assert.AreEqual("ZO/2026/17", zam.Numer);
            Assert.AreEqual(new DateTime(2026, 12, 1), zam.DataDokumentu);
            Assert.IsNull(zam.ZadanaDataDostawy);
            Assert.AreEqual("5901234123457", zam.KontrahentGLN);
            Assert.AreEqual("Sklep Anna", zam.KontrahentNazwa);
            Assert.AreEqual((byte)1, zam.SposobWyliczaniaDokumentu);
            Assert.AreEqual(order.FileName, zam.SciezkaDoPliku);
            var linie = zam.ediZamowieniePozycjas.OrderBy(p => p.NrLinii).ToList();
            Assert.AreEqual(2, linie.Count);
            Assert.AreEqual("Mąka 1kg", linie[0].NazwaProduktu);
            Assert.AreEqual(12.5m, linie[0].IloscZamawiana);
            Assert.AreEqual(3.10m, linie[0].CenaNetto);
            Assert.AreEqual("5900000000017", linie[0].KodKreskowy);
            Assert.AreEqual("KGM", linie[0].JednostkaMiary);
            Assert.AreEqual("MAK-1", linie[0].IndeksProduktu);
            Assert.AreEqual("", linie[1].KodKreskowy);
            Assert.IsNull(linie[1].CenaBrutto);
        }

        [TestMethod]
        public void EcodInvoice_GeneratedToXml_IsReadBackByTheInvoiceReading()
        {
            var invoice = new EcodInvoice();
            invoice.Create(new ediDokumentHandlowySimple
            {
                Numer = "FS/9/2026", DataDokumentu = new DateTime(2026, 12, 2), DataSprzedazy = new DateTime(2026, 11, 30),
                KontrahentGLN = "5900000000001", WartoscNettoZrodlowa = 100m, WartoscBruttoZrodlowa = 123m
            }, new[] { new ediDokumentHandlowyPozycjaSimple { NrLinii = 1, NazwaProduktu = "Olej", Ilosc = 4, StawkaVat = 23m, CenaNetto = 25m, Rabat = 5m, CenaNettoPoRabacie = 23.75m } });

            StringAssert.StartsWith(invoice.FileName, "Faktura_");
            var plik = new PlikInfo { Contents = invoice.XmlDoc.InnerXml };

            var odczyt = Czytaj(plik);
            Assert.IsNull(odczyt.Zamowienie);
            var dok = odczyt.Faktura;
            Assert.AreEqual("FS/9/2026", dok.Numer);
            Assert.AreEqual(new DateTime(2026, 11, 30), dok.DataSprzedazy);
            Assert.AreEqual(123m, dok.WartoscBruttoZrodlowa);
            var poz = dok.ediDokumentHandlowyPozycjas.Single();
            Assert.AreEqual(4m, poz.Ilosc);
            Assert.AreEqual(23m, poz.StawkaVat);
            Assert.AreEqual(23.75m, poz.CenaNettoPoRabacie);
        }

        [TestMethod]
        public void EcodImport_KeepsEachFilesError_AnUnknownDocumentIsRefused_AndAnOrderGoesOnToTheDatabase()
        {
            var order = new EcodOrder();
            order.Create(new ediZamowienieSimple { Numer = "1", KontrahentGLN = "1" }, new ediZamowieniePozycjaSimple[0]);
            var cmd = new WczytajDokumentyECOD
            {
                Pliki = new List<PlikInfo> { new PlikInfo { Contents = "<Cennik/>" }, new PlikInfo { Contents = order.XmlDoc.InnerXml } }
            };

            var result = Csla.DataPortal.Execute(cmd);

            StringAssert.Contains(result.Pliki[0].Blad.Message, "Cennik");
            // Without SQL Server the order's EDI variant lookup fails.
            StringAssert.Contains(result.Pliki[1].Blad.StackTrace, "WczytajDokumentyECOD.PobierzIdWariantu");
        }

        [TestMethod]
        public void GenerateEdiDocument_StartsByReportingTheTaskProgressToTheDatabase()
        {
            var cmd = new GenerateEdiDocumentCommand
            {
                TaskId = Guid.NewGuid(),
                DocsToExport = new List<EdiDocumentToExportInfo> { new EdiDocumentToExportInfo { DocType = "Order", Id = 1, Number = "1", CustomerName = "K" } }
            };

            Exception error = null;
            try { Csla.DataPortal.Execute(cmd); }
            catch (Exception e) { error = e; }
            StringAssert.Contains(error.ToString(), "DataPortal_UaktualnijPodstepZadania");
        }
    }
}
