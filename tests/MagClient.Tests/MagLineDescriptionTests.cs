using System;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using SELTENIX.Core.Client.Business.Scopes;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Client.Scopes;
using SELTENIX.Core.Client.Services;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Mag.BO;

namespace MagClient.Tests
{
    /// <summary>
    /// The order editor's line commands: greyed while the order has no line, offered once it has one; the line's
    /// description edited through its window.
    /// </summary>
    [TestClass]
    public class MagLineDescriptionTests
    {
        SynchronizationContext kontekst;

        [TestInitialize]
        public void Zapamietaj() { kontekst = SynchronizationContext.Current; }

        [TestCleanup]
        public void Zamknij()
        {
            Konfig.WalutaBazowa = null;
            foreach (var form in Application.OpenForms.OfType<ScopeForm>().ToList())
                form.Close();
            SynchronizationContext.SetSynchronizationContext(kontekst);
        }

        static bool Until(Func<bool> condition, int ms)
        {
            var end = DateTime.Now.AddMilliseconds(ms);
            while (!condition())
            {
                Application.DoEvents();
                Thread.Sleep(10);
                if (DateTime.Now > end) return false;
            }
            return true;
        }

        [TestMethod]
        public void Order_editor_greys_its_line_commands_until_a_line_is_added_and_the_line_description_is_edited_in_its_window()
        {
            var core = MagModuleTests.Start();
            // The data portal's answers come back to this thread, as to the program's window thread.
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            // What the program's start loads: the local cache of VAT rates (the lines' rate lookup reads it).
            var cache = core.GetService<ICoreRegistryService>().Cache;
            if (!cache.ContainsKey("StawkiVat")) cache["StawkiVat"] = new System.Collections.Generic.Dictionary<int, sloStawkaVat>();
            // The order browser as the order editor's tests set it up.
            var browser = (BrowserScope)typeof(MagOrderEditorWindowTests).GetMethod("Przegladarka", BindingFlags.NonPublic | BindingFlags.Static)
                .Invoke(null, new object[] { "ZamowieniaOdOdbiorcow", new BindingSource { DataSource = new MagOrderEditorWindowTests.Zamowienie[0] } });
            var pln = finWaluta.New();
            ((IPropertyLoader)pln).LoadProperty(finWaluta.IdWalutyProperty, 1);
            pln.Symbol = "PLN";
            Konfig.WalutaBazowa = pln;
            InsertScope editor = null;
            CommandRegistrar.Register(browser, "Add", null, cec =>
            {
                editor = new InsertScope(browser) { ScopedType = typeof(hanZamowienie), ObjectToEdit = cec.Parameter };
                editor.BeginRun((o, e) => { });
                cec.Finished();
            }, null);
            browser.Commands["DodajZamowienieOdOdbiorcy"].Execute();
            Assert.IsTrue(Until(() => editor != null && editor.ViewForm != null && editor.ViewForm.GetForm() != null, 10000), "the editor's window never came");

            var opisPozycji = editor.Commands["EdytujOpisPozycji"];
            Assert.IsNotNull(opisPozycji, "the editor offers no line description command");
            Assert.IsFalse(opisPozycji.CanExecute || editor.Commands["PoprawPozycjeZamowienia"].CanExecute || editor.Commands["UsunPozycjeZamowienia"].CanExecute, "line commands before the first line");

            var zamowienie = (hanZamowienie)editor.DataSet.Current;
            var pozycja = (hanPozycjaZamowienia)zamowienie.DodajPozycje();
            pozycja.Opis = "stary";
            // The user puts the new line in focus.
            var siatka = (DevExpress.XtraGrid.Views.Grid.GridView)editor.View.GetType().GetField("hanPozycjaZamowieniasGridView", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(editor.View);
            Assert.IsTrue(Until(() => siatka.RowCount == 1, 5000), "the new line never showed");
            siatka.FocusedRowHandle = 0;
            Assert.IsTrue(Until(() => opisPozycji.CanExecute && editor.Commands["PoprawPozycjeZamowienia"].CanExecute, 5000), "line commands after a line is added");

            bool skonczone = false;
            opisPozycji.MakeContext((o, e) => skonczone = true).Execute();
            DynamicViewScope okno = null;
            Assert.IsTrue(Until(() => (okno = core.ActiveScopes.OfType<DynamicViewScope>().FirstOrDefault(s => s.DistinctName == "EdytujOpisPozycji")) != null
                && okno.ViewForm != null && okno.ViewForm.GetForm() != null, 10000), "the description window never came");
            var pole = okno.BoundObject.GetType().GetProperty("Opis");
            Assert.AreEqual("stary", pole.GetValue(okno.BoundObject));
            pole.SetValue(okno.BoundObject, "do wysyłki w piątek");
            okno.Commands["Ok"].Execute();
            Assert.IsTrue(Until(() => skonczone, 5000), "the window never closed");
            Assert.AreEqual("do wysyłki w piątek", pozycja.Opis);
        }
    }
}
