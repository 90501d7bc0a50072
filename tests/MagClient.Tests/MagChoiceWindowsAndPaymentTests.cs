using System;
using System.Data;
using System.Reflection;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Mag.BO;
using SELTENIX.ERP.Mag.Client.Editors;
using SELTENIX.ERP.Mag.Client.Editors.DokumentFinansowy;

namespace MagClient.Tests
{
    /// <summary>
    /// 051's receipt choice for an invoice and the settlement list of a finance document, through their own code;
    /// no database.
    /// </summary>
    [TestClass]
    public class MagChoiceWindowsAndPaymentTests
    {
        [TestMethod]
        public void Unticking_a_receipt_already_on_the_invoice_takes_its_line_off()
        {
            MagModuleTests.Start();
            // An invoice that already holds a line of receipt 5 (its line 50), opened the way the invoice editor opens it.
            var faktura = hanDokumentHandlowy.New(new hanDokumentHandlowy.TypDokumentuCriteria(TypDokumentuEnum.FS, ""));
            var linia = faktura.hanPozycjaDokumentuHandlowegos.AddNew();
            linia.IdParagonu = 5;
            linia.IdPozOryginalnej = 50;
            var wybor = new ParagonyPowiazaneZFaktura(faktura);
            var paragon = new ParagonyPowiazaneZFaktura.Paragon(5, wybor, true) { CzyEdytowana = true };

            var odznacz = typeof(ParagonyPowiazaneZFaktura).GetMethod("AktualizujPozycje", BindingFlags.Instance | BindingFlags.NonPublic, null,
                new[] { typeof(ParagonyPowiazaneZFaktura.Paragon), typeof(bool), typeof(AsyncHandler) }, null);
            odznacz.Invoke(wybor, new object[] { paragon, false, (AsyncHandler)((o, e) => { }) });
            Assert.IsFalse(paragon.Zaznaczony);
            Assert.AreEqual(0, faktura.hanPozycjaDokumentuHandlowegos.Count);
        }

        [TestMethod]
        public void Settlement_row_without_an_issue_date_is_read_with_its_amounts()
        {
            MagModuleTests.Start();
            var table = new DataTable();
            foreach (var c in new[] { "IdRozrachunku:Int64", "Numer:String", "NumerObcy:String", "Kwota:Decimal", "TerminPlatnosci:DateTime", "DataWystawienia:DateTime", "UIDSesjiZakladaSemafor:Guid", "LoginUzytkownika:String", "DataZakladaniaSemafor:DateTime", "Saldo:Decimal" })
                table.Columns.Add(c.Split(':')[0], Type.GetType("System." + c.Split(':')[1]));
            var row = table.Rows.Add(7L, "FS/7", DBNull.Value, 120m, DateTime.Today, DBNull.Value, DBNull.Value, DBNull.Value, DBNull.Value, -80m);
            var dokument = new Rozliczenia.Dokument();

            typeof(Rozliczenia).Assembly.GetType("SELTENIX.ERP.Mag.Client.Editors.DokumentFinansowy.RozliczenieDokumentFinansowy", true)
                .GetMethod("UstawPozycje").Invoke(null, new object[] { true, row, dokument });
            Assert.IsNull(dokument.DataWystawienia);
            Assert.AreEqual(80m, dokument.KwotaRozliczenia);
        }
    }
}
