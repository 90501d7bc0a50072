using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraCharts;
using DevExpress.XtraPivotGrid;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Mag.BO;
using SELTENIX.ERP.Mag.WinForms;
using SELTENIX.ERP.Mag.WinForms.Views;

namespace MagClient.Tests
{
    /// <summary>051's analysis (pivot and chart) and price views opened through the client's scopes; no database.</summary>
    [TestClass]
    public class MagAnalysisAndPriceViewsTests
    {
        SynchronizationContext savedContext;

        /// <summary>A window made here sets the thread's WinForms context; the other tests keep the one they had.</summary>
        [TestInitialize]
        public void SaveContext() { savedContext = SynchronizationContext.Current; }

        [TestCleanup]
        public void CloseWindow()
        {
            if (okno != null) okno.Commands["Close"].Execute();
            okno = null;
            SynchronizationContext.SetSynchronizationContext(savedContext);
        }

        static FormScope okno;

        /// <summary>A control of the view (the window's layout takes the view's controls over).</summary>
        static T Field<T>(object view, string name)
        {
            return (T)view.GetType().GetField(name, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public).GetValue(view);
        }

        static FormScope OpenAnalysis(string nazwa)
        {
            MagModuleTests.Start();
            okno = new FormScope(new Scope(null) { IsMainScope = true }, "AnalizaSprzedazyPivotControlView");
            okno.Elements["NazwaAnalizy"] = nazwa;
            AsyncArgs run = null;
            okno.BeginRun((o, e) => run = e);
            Assert.IsInstanceOfType(okno.View, typeof(AnalizaSprzedazyPivotControlViewControl), run == null ? "not finished" : Convert.ToString(run.Error));
            return okno;
        }

        static DataTable Sprzedaz()
        {
            var t = new DataTable();
            t.Columns.Add("PozycjaData", typeof(DateTime));
            t.Columns.Add("TowarGrupa", typeof(string));
            t.Columns.Add("PozycjaWartoscNetto", typeof(decimal));
            t.Rows.Add(new DateTime(2026, 3, 2), "Farby", 100m);
            t.Rows.Add(new DateTime(2026, 3, 20), "Farby", 50m);
            t.Rows.Add(new DateTime(2026, 4, 1), "Farby", 7m);
            t.Rows.Add(new DateTime(2026, 3, 5), "Pędzle", 12m);
            return t;
        }

        [TestMethod]
        public void Sales_analysis_window_sums_the_fetched_rows_by_group_and_month_and_feeds_its_chart()
        {
            var okno = OpenAnalysis("AnalizaSprzedazy");
            var view = (AnalizaSprzedazyPivotControlViewControl)okno.View;
            PivotGridControl pivot = Field<PivotGridControl>(view, "pivotGridControl1");
            ChartControl chart = Field<ChartControl>(view, "chartControl1");

            // What the fetch command hands the view: the first table of the data read.
            view.PivotBindingSource.DataSource = Sprzedaz();

            DataTable t = pivot.SummaryTable;
            // group | 2026 Q1 March | 2026 Q2 April | grand total; lines: Farby, Pędzle, grand total
            Assert.AreEqual(3, t.Rows.Count);
            Assert.AreEqual("Farby", t.Rows[0][0]);
            Assert.AreEqual(150m, t.Rows[0][1]);
            Assert.AreEqual(7m, t.Rows[0][2]);
            Assert.AreEqual(157m, t.Rows[0][3]);
            Assert.AreEqual(169m, t.Rows[2][3]);

            // The chart takes the pivot as its data: by rows, one series per group, a point per month.
            List<Series> series = chart.Series;
            CollectionAssert.AreEqual(new[] { "Farby", "Pędzle" }, series.Select(s => s.Name).ToArray());
            CollectionAssert.AreEqual(new[] { 150d, 7d }, series[0].Points.Select(p => p.Values[0]).ToArray());
            Assert.AreEqual(12d, series[1].Points.Single().Values[0]);
        }

        [TestMethod]
        public void Chart_data_by_columns_makes_a_series_of_each_month_and_its_labels_follow_the_switch()
        {
            var okno = OpenAnalysis("AnalizaSprzedazy");
            var view = (AnalizaSprzedazyPivotControlViewControl)okno.View;
            ChartControl chart = Field<ChartControl>(view, "chartControl1");
            view.PivotBindingSource.DataSource = Sprzedaz();

            Assert.IsTrue(chart.SeriesTemplate.Label.Visible);
            Field<DevExpress.XtraEditors.CheckEdit>(view, "provideDataByColumnsCheckEdit").Checked = true;
            Field<DevExpress.XtraEditors.CheckEdit>(view, "showPointLabelsCheckEdit").Checked = false;

            List<Series> series = chart.Series;
            Assert.AreEqual(2, series.Count);
            // March: Farby 150, Pędzle 12; April: Farby 7
            CollectionAssert.AreEqual(new[] { 150d, 12d }, series[0].Points.Select(p => p.Values[0]).ToArray());
            CollectionAssert.AreEqual(new object[] { "Farby", "Pędzle" }, series[0].Points.Select(p => p.Argument).ToArray());
            Assert.IsFalse(chart.SeriesTemplate.Label.Visible);
        }

        static towCenaTowaru Cena(string waluta, decimal? kurs, decimal? kursAktualny)
        {
            var cena = towCenaTowaru.NewChild();
            cena.SymbolWaluty = waluta;
            cena.KursWaluty = kurs;
            cena.KursWalutyAktualny = kursAktualny;
            return cena;
        }

        [TestMethod]
        public void Price_calculator_recalculates_foreign_currency_prices_at_the_current_rate_only_where_the_rate_changed()
        {
            MagModuleTests.Start();
            var towar = towTowar.New();
            towCenaTowaru eur = Cena("EUR", 4.20m, 4.35m), usd = Cena("USD", null, 0m), pln = Cena("PLN", 1m, null), czk = Cena("CZK", 0.17m, 0.17m);
            foreach (var c in new[] { eur, usd, pln, czk }) towar.towCenaTowarus.Add(c);
            var view = new KalkulatorCenViewControl();
            IPresenter presenter = ((IView)view).IPresenter;
            presenter.Scope = new FormScope(new Scope(null) { IsMainScope = true }, "KalkulatorCenView");
            presenter.Scope.Elements["towar"] = towar;

            AsyncArgs wynik = null;
            var cec = new CommandExecutionContext(new CommandObject("cmdPrzeliczCenyWalutoweWgAktualnegoKursu", null), (o, e) => wynik = e);
            presenter.GetType().GetMethod("cmdPrzeliczCenyWalutoweWgAktualnegoKursu").Invoke(presenter, new object[] { cec });

            Assert.IsNotNull(wynik);
            Assert.AreEqual(4.35m, eur.KursWaluty);
            // a missing rate counts as 0 on both sides; PLN prices are never touched
            Assert.IsNull(usd.KursWaluty);
            Assert.AreEqual(1m, pln.KursWaluty);
            Assert.AreEqual(0.17m, czk.KursWaluty);
        }

        [TestMethod]
        public void Price_update_window_enables_the_inputs_of_the_chosen_base_price_mode_and_its_update_ends_in_the_database_error()
        {
            MagModuleTests.Start();
            okno = new FormScope(new Scope(null) { IsMainScope = true }, "KalkulacjaCenControlView");
            okno.Elements["DS"] = new List<long> { 7, 9 };
            AsyncArgs run = null;
            okno.BeginRun((o, e) => run = e);
            Assert.IsNotNull(okno.View, run == null ? "not finished" : Convert.ToString(run.Error));
            var view = (SELTENIX.ERP.Mag.WinForms.Views.KalkulacjaCenControlViewControl)okno.View;
            var wybor = (SELTENIX.ERP.Mag.WinForms.Views.KalkulacjaCenBindable)view.BindingSource.DataSource;
            CollectionAssert.AreEqual(new long[] { 7, 9 }, wybor.IdTowarow);
            Control cenaNetto = Field<Control>(view, "CenaBazowaNettoControl"), kalkulator = Field<Control>(view, "KalkulatorCenControl");
            Assert.IsFalse(cenaNetto.Enabled);
            Assert.IsFalse(kalkulator.Enabled);

            wybor.SposobAktualizacjiCenyBazowej = 2;
            Assert.IsTrue(cenaNetto.Enabled);
            Assert.IsFalse(kalkulator.Enabled);
            wybor.SposobAktualizacjiCenyBazowej = 1;
            Assert.IsFalse(cenaNetto.Enabled);
            Assert.IsTrue(kalkulator.Enabled);

            var done = new ManualResetEvent(false);
            Exception blad = null;
            var cec = new CommandExecutionContext(new CommandObject("cmdZatwierdz", null), (o, e) => { blad = e.Error; done.Set(); });
            var ui = (SELTENIX.Core.Client.Services.UiService)MagModuleTests.Start().GetService<IUiService>();
            var licznik = typeof(SELTENIX.Core.Client.Services.UiService).GetField("freezeCount", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
            var przed = (int)licznik.GetValue(ui);
            ((SELTENIX.ERP.Mag.WinForms.Views.KalkulacjaCenControlViewPresenter)okno.Presenter).cmdZatwierdz(cec);
            Assert.IsTrue(MagModuleTests.Wait(done, 60000));
            Assert.IsNotNull(blad);
            // The failed update leaves the window usable: its freeze is released.
            Assert.AreEqual(przed, (int)licznik.GetValue(ui));
        }

        [TestMethod]
        public void Nip_check_window_warns_of_a_number_with_a_wrong_check_digit_and_takes_one_with_the_country_prefix()
        {
            var firma = new WeryfikacjaNIPPresenter.Firma();
            firma.NIP = "1234563217";
            var regula = firma.BrokenRulesCollection.Single();
            Assert.AreEqual(Csla.Validation.RuleSeverity.Warning, regula.Severity);
            Assert.AreEqual(konKontrahent.lkNipNieprawidlowy.Localize(), regula.Description);

            firma.NIP = "PL1234563218";
            Assert.AreEqual(0, firma.BrokenRulesCollection.Count);
        }
    }
}
