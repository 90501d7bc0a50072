using System;
using System.Collections.Generic;
using System.Threading;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using SELTENIX.Core.Client.Business.Scopes;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.ERP.Par.BO;
using SELTENIX.ERP.Par.WinForms.Views;
using Dal = SELTENIX.ERP.Par.BO.DAL;

namespace BibStaParModules.Tests
{
    /// <summary>054's window that sets the parameter values of records.</summary>
    [TestClass]
    public class UstawienieParametrowTests
    {
        /// <summary>Waits for the handle, handling window messages meanwhile (results come back through them).</summary>
        static bool Wait(WaitHandle handle, int ms)
        {
            for (int i = 0; i < ms / 50; i++)
            {
                if (handle.WaitOne(50)) return true;
                System.Windows.Forms.Application.DoEvents();
            }
            return handle.WaitOne(0);
        }

        [TestMethod]
        public void Window_stays_open_when_saving_the_values_fails()
        {
            var okno = new ViewScope(new BrowserScope(null));
            var zamkniete = new ManualResetEvent(false);
            okno.Commands.Add(new CommandObject("Close", cec => { zamkniete.Set(); cec.Finished(); }) { Scope = okno });
            var kategoria = parKategoria.Get(new Dal.parKategoria { IdKategorii = 4, Nazwa = "Kurtki", IdNadKategorii = 2, Sciezka = "\\1\\2", Poziom = 2, IdTabeli = 2 });
            kategoria.parParametrs = parParametrs.New();
            kategoria.ParametryDziedziczone = parParametrs.New();
            okno.Elements["parKategoria"] = kategoria;
            okno.Elements["ListaRekordow"] = new List<long> { 42 };
            var presenter = new UstawienieParametrowPresenter(null) { Scope = okno };

            var done = new ManualResetEvent(false);
            Exception blad = null;
            presenter.cmdZatwierdz(new CommandExecutionContext(new CommandObject("cmdZatwierdz", null), (o, e) => { blad = e.Error; done.Set(); }));

            Assert.IsTrue(Wait(done, 60000), "the save did not finish");
            // No database here: the save fails, and the values the user entered stay on screen.
            Assert.IsNotNull(blad);
            Assert.IsFalse(Wait(zamkniete, 2000), "the window closed although the values were not saved");
        }

        [TestMethod]
        public void Choosing_a_category_whose_parameters_are_not_loaded_starts_their_load_and_keeps_the_shown_one()
        {
            ModuleStartTests.Start("SELTENIX.ERP.Par");
            var view = new UstawienieParametrowControl();
            var okno = new ViewScope(new BrowserScope(null));
            var pokazana = parKategoria.Get(new Dal.parKategoria { IdKategorii = 2, Nazwa = "Odzież", IdNadKategorii = 1, Sciezka = "\\1", Poziom = 1, IdTabeli = 2 });
            pokazana.parParametrs = parParametrs.New();
            pokazana.ParametryDziedziczone = parParametrs.New();
            okno.Elements["parKategoria"] = pokazana;
            ((UstawienieParametrowPresenter)view.IPresenter).Scope = okno;
            int shown = ModuleStartTests.RecordingBox.Shown.Count;

            view.UstawParametry(parKategoria.Get(new Dal.parKategoria { IdKategorii = 4, Nazwa = "Kurtki", IdNadKategorii = 2, Sciezka = "\\1\\2", Poziom = 2, IdTabeli = 2 }));

            // No database here: the load fails and says why; the window keeps the category it shows.
            for (int i = 0; i < 100 && ModuleStartTests.RecordingBox.Shown.Count <= shown; i++)
            {
                System.Windows.Forms.Application.DoEvents();
                Thread.Sleep(100);
            }
            Assert.IsTrue(ModuleStartTests.RecordingBox.Shown.Count > shown, "the load did not end");
            Assert.AreEqual(2L, pokazana.IdKategorii);
            Assert.IsNotNull(pokazana.parParametrs);
        }
    }
}
