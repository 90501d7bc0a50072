using System;
using System.IO;
using System.Threading;
using System.Xml;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Mag.BO;
using SELTENIX.ERP.Mag.BO.Custom;

namespace MagClient.Tests
{
    /// <summary>
    /// The company-data read of the module start, the product list's file export/import and the
    /// document header placeholders; no database.
    /// </summary>
    [TestClass]
    public class MagClientJobsTests
    {
        [TestMethod]
        public void Company_data_read_ends_with_the_database_error_and_reads_no_further()
        {
            Exception error = null;
            var done = new ManualResetEvent(false);
            DaneFirmyController.BeginGetDaneFirmy(null, (o, e) => { error = e.Error; done.Set(); });
            Assert.IsTrue(MagModuleTests.Wait(done, 60000), "the read never finished");
            Assert.IsNotNull(error);
        }

        [TestMethod]
        public void Company_data_save_ends_with_the_database_error_of_reading_the_main_location()
        {
            Exception error = null;
            var done = new ManualResetEvent(false);
            DaneFirmyController.BeginSaveDaneFirmy((o, e) => { error = e.Error; done.Set(); });
            Assert.IsTrue(MagModuleTests.Wait(done, 60000), "the save never finished");
            Assert.IsNotNull(error);
        }

        [TestMethod]
        public void Product_list_csv_export_reads_back_the_same_records_and_a_file_without_column_names_is_refused()
        {
            var provider = new FileConverterProviderListaTowarow();
            var xml = new XmlDocument();
            xml.LoadXml("<Response><Towary><Towar><Indeks>A1</Indeks><Nazwa>Śruba; \"M6\"</Nazwa></Towar><Towar><Indeks>B2</Indeks><Nazwa>Nakrętka\r\nM8</Nazwa></Towar></Towary></Response>");
            var file = Path.GetTempFileName();
            try
            {
                using (var s = ((IConverterToStreamViaXmlApi)provider.ConvertersTo["csv"]).ConvertTo(xml))
                using (var w = new StreamWriter(file, false, System.Text.Encoding.GetEncoding(1250)))
                    w.Write(new StreamReader(s).ReadToEnd());

                var converter = provider.ConvertersFrom["csv"];
                ((IConverterFileValidation)converter).ValidateFile(file);
                var back = converter.ConvertFrom(file);
                var rows = back.GetElementsByTagName("Towar");
                Assert.AreEqual(2, rows.Count);
                Assert.AreEqual("Śruba; \"M6\"", rows[0]["Nazwa"].InnerText);
                Assert.AreEqual("B2", rows[1]["Indeks"].InnerText);
                Assert.AreEqual("Nakrętka\r\nM8", rows[1]["Nazwa"].InnerText);

                File.WriteAllText(file, "Indeks;;Nazwa\r\nA1;x;y\r\n");
                Assert.ThrowsException<InvalidDataException>(() => ((IConverterFileValidation)converter).ValidateFile(file));
            }
            finally
            {
                File.Delete(file);
            }
        }

        [TestMethod]
        public void Document_header_gets_the_company_data_and_loses_the_logo_tag_without_a_logo()
        {
            var df = new DaneFirmy { Nazwa = "Firma", NIP = "123", KRS = "K1" };
            df.AdresFirmy.KodPocztowy = "00-950";
            df.AdresFirmy.Miejscowosc = "Warszawa";

            var text = DaneFirmyController.AssignParse("<img src='[Logo]' width=80><br/>[NazwaFirmy] NIP [NIPFirmy], [AdresFirmy.KodPocztowyMiejscowosc]", df, false);

            Assert.AreEqual("Firma NIP 123, 00-950 Warszawa", text);
            Assert.IsNull(DaneFirmyController.AssignParse(null, df, false));
        }
    }
}
