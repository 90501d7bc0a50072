using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Interfaces.Params;
using SELTENIX.ERP.Konwertery;
using SELTENIX.ERP.Konwertery.Client.Views;

namespace Konwertery.Tests
{
    /// <summary>The conversion wizard's data-range step, the conversion step it hands its choices to, and the DOS warehouses step.</summary>
    [TestClass]
    public class WizardStepsTests
    {
        [TestMethod, Timeout(60000)]
        public void Data_range_step_offers_the_converters_kinds_and_the_conversion_runs_only_those_left_ticked()
        {
            SELTENIX.Client.Program.CreateCore(false);
            // The program hands Sync its UI context at start; here a plain one.
            Sync.Context = new System.Threading.SynchronizationContext();
            var wizard = new FormScope(null, "WizzardForm");
            wizard.Elements["Engine"] = ConverterEngineFactory.Create(new SELTENIX.ERP.Konwertery.WFMagDos.ConverterFromWFMagDosFactory().Create());

            var zakres = new ParametryZakresuDanychControl();
            zakres.IPresenter.Scope = new FormScope(wizard, "ParametryZakresuDanych");
            zakres.IPresenter.BeforeShow();
            var parametry = (ExtendedDictionary<string, DefaultParamOperator>)wizard.Elements["ParametryZD"];
            // WF-Mag DOS loads goods and contractors only.
            CollectionAssert.AreEquivalent(new[] { "Towary", "Kontrahenci" }, parametry.Keys.ToArray());
            parametry["Kontrahenci"].DeserializeValue("false");

            var uruchom = new UruchomKonwersjeControl();
            uruchom.IPresenter.Scope = new FormScope(wizard, "UruchomKonwersje");
            uruchom.IPresenter.AfterShow();
            var etapy = ((System.Collections.IEnumerable)uruchom.BindingSource.DataSource).Cast<IProcessingConvertEnumerator>().Select(e => e.DataKind).ToArray();
            CollectionAssert.AreEqual(new[] { BusinessDataKind.Magazyny, BusinessDataKind.GrupyTowarowe, BusinessDataKind.Towary }, etapy);
        }

        [TestMethod, Timeout(60000)]
        public void Data_range_step_shown_again_after_going_back_offers_the_kinds_again()
        {
            SELTENIX.Client.Program.CreateCore(false);
            Sync.Context = new System.Threading.SynchronizationContext();
            var wizard = new FormScope(null, "WizzardForm");
            wizard.Elements["Engine"] = ConverterEngineFactory.Create(new SELTENIX.ERP.Konwertery.WFMagDos.ConverterFromWFMagDosFactory().Create());

            var zakres = new ParametryZakresuDanychControl();
            zakres.IPresenter.Scope = new FormScope(wizard, "ParametryZakresuDanych");
            zakres.IPresenter.BeforeShow();
            zakres.IPresenter.BeforeShow();
            var parametry = (ExtendedDictionary<string, DefaultParamOperator>)wizard.Elements["ParametryZD"];
            CollectionAssert.AreEquivalent(new[] { "Towary", "Kontrahenci" }, parametry.Keys.ToArray());
        }

        [TestMethod, Timeout(60000)]
        public void Dependent_warehouses_keep_one_base_when_another_is_unticked()
        {
            string dir = Path.Combine(Path.GetTempPath(), "konw-" + Guid.NewGuid().ToString("N"));
            foreach (var mag in new[] { "MAG1", "MAG2", "MAG3" })
            {
                Directory.CreateDirectory(Path.Combine(dir, mag));
                File.WriteAllText(Path.Combine(dir, mag, "ARTYKULY.DBF"), "");
            }
            try
            {
                SELTENIX.Client.Program.CreateCore(false);
                Sync.Context = new System.Threading.SynchronizationContext();
                var conv = (SELTENIX.ERP.Konwertery.WFMagDos.ConverterFromWFMagDos)new SELTENIX.ERP.Konwertery.WFMagDos.ConverterFromWFMagDosFactory().Create();
                conv.FolderParameters.FolderName = dir;
                string msg;
                Assert.IsTrue(conv.VerifyDataSource(out msg), msg);
                var wizard = new FormScope(null, "WizzardForm");
                wizard.Elements["Engine"] = ConverterEngineFactory.Create(conv);

                var widok = new ParametryKonwersjiWFMagDosControl();
                widok.IPresenter.Scope = new FormScope(wizard, "ParametryKonwersjiWFMagDos");
                widok.IPresenter.BeforeShow();
                var p = conv.ParametryKonwersji;
                // The user unticks MAG2, which is not the base warehouse.
                widok.IPresenter.GetType().GetMethod("ChangeZaznaczony", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(widok.IPresenter, new object[] { p, p.MagazynyFirmy[1] });

                Assert.AreEqual("MAG1", p.SciezkaDoMagazynuBazowego);
                CollectionAssert.AreEqual(new[] { "MAG3" }, p.ZaznaczoneMagazynyBezBazowego.Select(m => m.Sciezka).ToArray());
            }
            finally
            {
                Directory.Delete(dir, true);
            }
        }
    }
}
