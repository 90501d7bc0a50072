using System;
using System.Linq;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using SELTENIX.ERP.Mag.BO;

namespace MagClient.Tests
{
    /// <summary>
    /// 051's trade document editor's lines on a new sales invoice; no database. The editor window itself does not come up on
    /// Mono: its lines' BindingSource (DataMember set before DataSource, as the designer writes it) loses its DataMember, so
    /// the lines grid shows the document and the presenter's first look at the current line fails its cast.
    /// </summary>
    [TestClass]
    public class MagTradeDocumentEditorWindowTests
    {
        /// <summary>A line made as the editor's add command makes it (pointing at its document), then put on the document.</summary>
        static hanPozycjaDokumentuHandlowego Linia(hanDokumentHandlowy dok, decimal ilosc, decimal cenaNetto, int idStawki, decimal stawka)
        {
            var poz = hanPozycjaDokumentuHandlowego.NewChild(new hanPozycjaDokumentuHandlowego.DokumentHandlowyCriteria(dok));
            poz.IdStawkiVat = idStawki;
            poz.WartoscStawkiVat = stawka;
            poz.Ilosc = ilosc;
            poz.CenaNetto = cenaNetto;
            dok.hanPozycjaDokumentuHandlowegos.Add(poz);
            return poz;
        }

        [TestMethod]
        public void Lines_made_by_the_editors_add_join_a_new_invoice_whose_totals_and_VAT_summary_follow_moving_and_removing_them()
        {
            MagModuleTests.Start();
            var dok = hanDokumentHandlowy.New(new hanDokumentHandlowy.TypDokumentuCriteria(TypDokumentuEnum.FS, ""));
            var pierwsza = Linia(dok, 2m, 100m, 1, 23m);
            var druga = Linia(dok, 1m, 50m, 2, 8m);
            Assert.AreSame(dok, druga.DokumentHandlowy);

            // The recalculation the editor runs when a line is left in its grid.
            dok.PrzeliczPodsumowania();
            Assert.AreEqual(250m, dok.WartoscNetto);
            Assert.AreEqual(300m, dok.WartoscBrutto); // 246 + 54
            var vat = dok.hanPodsumowaniaVatDokumentuHandlowegos.OrderBy(p => p.IdStawkiVat).ToList();
            Assert.AreEqual(2, vat.Count, "one VAT summary row per rate");
            Assert.AreEqual(46m, vat[0].WartoscVat);
            Assert.AreEqual(4m, vat[1].WartoscVat);

            // The move-up command's step on the list: the second line becomes line 1, the first line 2.
            dok.hanPozycjaDokumentuHandlowegos.MovePos(1, 0);
            Assert.AreSame(druga, dok.hanPozycjaDokumentuHandlowegos[0]);
            Assert.AreEqual(1, druga.LP);
            Assert.AreEqual(2, pierwsza.LP);

            // Removed, the line and its rate leave the totals.
            dok.hanPozycjaDokumentuHandlowegos.Remove(druga);
            dok.PrzeliczPodsumowania();
            Assert.AreEqual(200m, dok.WartoscNetto);
            Assert.AreEqual(246m, dok.WartoscBrutto);
            Assert.AreEqual(1, dok.hanPodsumowaniaVatDokumentuHandlowegos.Single().IdStawkiVat);
        }
    }
}
