using System;
using System.Windows.Forms;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using SELTENIX.Core.Client.Business.DataSets;
using SELTENIX.Core.Client.Business.Interfaces;
using SELTENIX.Core.Client.Business.Scopes;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.ERP.Mag.BO;
using SELTENIX.ERP.Mag.Client.Editors.DokumentFinansowy;

namespace MagClient.Tests
{
    /// <summary>
    /// Rules of the warehouse client module (051) that its document and contractor editors rest on.
    /// The module start itself is not built yet (see the part's .csproj).
    /// </summary>
    [TestClass]
    public class MagClientRulesTests
    {
        static Rozliczenia.Dokument Row(decimal doRozliczania)
        {
            var row = new Rozliczenia.Dokument();
            row.DoRozliczania = doRozliczania;
            return row;
        }

        [TestMethod]
        public void Settlement_spreads_the_total_over_rows_in_order_and_sums_row_edits_back()
        {
            var r = new Rozliczenia();
            r.Rozrachunki.Add(Row(100));
            r.Rozrachunki.Add(Row(80));
            r.Rozrachunki.Add(Row(40));

            r.Suma = 150;
            Assert.AreEqual(100m, r.Rozrachunki[0].KwotaRozliczenia);
            Assert.AreEqual(50m, r.Rozrachunki[1].KwotaRozliczenia);
            Assert.AreEqual(0m, r.Rozrachunki[2].KwotaRozliczenia);
            // A partly settled row: the rest stays and the three-state flag is neither true nor false.
            Assert.AreEqual(30m, r.Rozrachunki[1].Pozostalo);
            Assert.IsNull(r.Rozrachunki[1].Rozlicz);
            Assert.AreEqual(true, r.Rozrachunki[0].Rozlicz);

            // Ticking a row settles all of it, and the total follows the rows without being spread again.
            r.Rozrachunki[2].Rozlicz = true;
            Assert.AreEqual(40m, r.Rozrachunki[2].KwotaRozliczenia);
            Assert.AreEqual(0m, r.Rozrachunki[2].Pozostalo);
            Assert.AreEqual(190m, r.Suma);
            Assert.AreEqual(50m, r.Rozrachunki[1].KwotaRozliczenia);
        }

        [TestMethod]
        public void Settlement_total_may_not_exceed_a_positive_document_value()
        {
            var r = new Rozliczenia();
            r.Rozrachunki.Add(Row(500));
            r.WartoscDokumentu = 200;
            r.Suma = 200;
            Assert.IsTrue(r.IsValid);
            r.Suma = 201;
            Assert.IsFalse(r.IsValid);
            // No document value (0) turns the check off.
            r.WartoscDokumentu = 0;
            Assert.IsTrue(r.IsValid);
        }

        class EditorScope : SingleBusinessViewScope
        {
            public EditorScope(Control view) : base(null) { View = (IView)view; }
        }

        class EditorView : UserControl, IView
        {
            public IPresenter IPresenter { get { return null; } }
        }

        static TextBox Bound(Control view, konKontrahent k, string property)
        {
            var box = new TextBox();
            box.DataBindings.Add("Text", k, property, true);
            view.Controls.Add(box);
            return box;
        }

        [TestMethod]
        public void Contractor_controller_enables_credit_fields_with_deferred_payment_and_message_dates_unless_always_shown()
        {
            var k = konKontrahent.New();
            k.PlatnoscOdroczona = false;
            k.KomunikatZawsze = true;
            var view = new EditorView();
            var kredyt = Bound(view, k, "KredytKupiecki");
            var termin = Bound(view, k, "TerminNaleznosci");
            var komunikatOd = Bound(view, k, "KomunikatOd");
            var scope = new EditorScope(view);
            scope.DataSet = new BindingSourceDataSet(scope, new BindingSource { DataSource = k });

            var controller = (IBusinessController)Activator.CreateInstance(typeof(SELTENIX.ERP.Mag.Client.Editors.DokumentFinansowy.Rozliczenia).Assembly
                .GetType("SELTENIX.ERP.Mag.Client.EngineCustomizations.BusinessControllers.KontrahentController"), true);
            controller.Init(scope);
            Assert.IsFalse(kredyt.Enabled || termin.Enabled || komunikatOd.Enabled);

            k.PlatnoscOdroczona = true;
            Assert.IsTrue(kredyt.Enabled && termin.Enabled);
            Assert.IsFalse(komunikatOd.Enabled);
            k.KomunikatZawsze = null;
            Assert.IsTrue(komunikatOd.Enabled);
        }
    }
}
