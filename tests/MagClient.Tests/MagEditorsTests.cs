using System;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using SELTENIX.Core.Client.Business.Scopes;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Mag.BO;

namespace MagClient.Tests
{
    /// <summary>
    /// The warehouse module's product, price-table, stocktaking and dictionary editors opened through the
    /// client's scopes on the module's own objects; no database.
    /// </summary>
    [TestClass]
    public class MagEditorsTests
    {
        /// <summary>The client with the warehouse module, as MagModuleTests starts it (once per run).</summary>
        static GinaCoreService Start()
        {
            return (GinaCoreService)typeof(MagModuleTests).GetMethod("Start", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, null);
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

        static Control Field(ViewScope editor, string view, string field)
        {
            return editor.ViewForm.GetForm().Controls.Find(view + ".." + field, true).Single();
        }

        static Control Named(ViewScope editor, string name)
        {
            return editor.ViewForm.GetForm().Controls.Find(name, true).Concat(editor.ViewForm.GetForm().Controls.Find("towPozycjaTabeliCenEditorControl.." + name, true)).First();
        }

        [TestMethod]
        public void Price_table_line_editor_opens_on_a_new_line_and_enables_the_fixed_price_or_the_price_type_as_the_price_kind_is_chosen()
        {
            Start();
            // As the price table editor adds a line: a new child line edited in an insert scope.
            var pozycja = towPozycjaTabeliCen.NewChild();
            pozycja.MarkClean();
            var editor = new InsertScope(new Scope(null) { IsMainScope = true }) { ScopedType = typeof(towPozycjaTabeliCen), ObjectToEdit = pozycja };
            AsyncArgs otwarty = null;
            editor.BeginRun((o, e) => otwarty = e);
            try
            {
                Assert.IsNull(otwarty, "the editor stays open until it is closed");
                Assert.IsTrue(Until(() => editor.ViewForm != null && editor.ViewForm.GetForm() != null, 10000), "the editor's window never came");
                Control cenaStala = Named(editor, "CenaStalaControl"), typCeny = Named(editor, "TypCenyControl"), rabat = Named(editor, "RabatControl");
                // A new line takes the product's default price and no discount: nothing to type.
                Assert.IsTrue(pozycja.CzyCenaBrak && pozycja.CzyRabatBrak);
                Assert.IsFalse(cenaStala.Enabled || typCeny.Enabled || rabat.Enabled);

                pozycja.CzyCenaStala = true;
                pozycja.CenaStala = 12.5m;
                pozycja.CzyRabatStaly = true;
                Assert.IsTrue(cenaStala.Enabled && rabat.Enabled);
                Assert.IsFalse(typCeny.Enabled);

                // Choosing a price type instead leaves no fixed price behind.
                pozycja.CzyCenaWybrana = true;
                Assert.IsTrue(typCeny.Enabled);
                Assert.IsFalse(cenaStala.Enabled || pozycja.CzyCenaStala);
                Assert.IsNull(pozycja.CenaStala);
            }
            finally
            {
                if (editor.ViewForm != null && editor.ViewForm.GetForm() != null)
                    editor.ViewForm.GetForm().Close();
            }
        }

        [TestMethod]
        public void Index_numbering_editor_reads_the_last_index_given_and_shows_the_next_one_padded_to_its_length()
        {
            Start();
            Ops.Configurations[NumeracjaIndeksuTowaru.KluczOstatniegoNumeru] = 41;
            var numeracja = new NumeracjaIndeksuTowaru { CzyAuto = true, IloscZnakow = 6 };
            var editor = new UpdateScope(new Scope(null) { IsMainScope = true }) { ScopedType = typeof(NumeracjaIndeksuTowaru), ObjectToEdit = numeracja };
            AsyncArgs otwarty = null;
            editor.BeginRun((o, e) => otwarty = e);
            try
            {
                Assert.IsNull(otwarty, "the editor stays open until it is closed");
                Assert.IsTrue(Until(() => editor.ViewForm != null && editor.ViewForm.GetForm() != null, 10000), "the editor's window never came");
                Assert.IsTrue(Until(() => numeracja.NastepnyNumer == 42, 10000), "the last number was never read");
                Assert.AreEqual("000042", numeracja.PrzykladNumeru);
                Assert.IsTrue(Until(() => Field(editor, "NumeracjaIndeksuTowaruEditorControl", "PrzykladNumerControl").Text == "000042", 5000));
            }
            finally
            {
                if (editor.ViewForm != null && editor.ViewForm.GetForm() != null)
                    editor.ViewForm.GetForm().Close();
            }
        }

        [TestMethod]
        public void Numbering_editor_opened_without_changes_leaves_the_numbering_unchanged()
        {
            Start();
            var numeracja = Numeracja.New("Numeracja.Handlowe.Dokument_12");
            numeracja.Rok = 2020;
            numeracja.NastepnyNumer = 1;
            Ops.Configurations[numeracja.KluczOstatniegoNumeru(DateTime.Now.Year, DateTime.Now.Month, null)] = 0;
            numeracja.MarkClean();
            // The example number changes with the period set on opening and again with the last number read.
            int przyklady = 0;
            ((System.ComponentModel.INotifyPropertyChanged)numeracja).PropertyChanged += (o, e) => { if (e.PropertyName == "Przyklad") przyklady++; };
            var editor = new UpdateScope(new Scope(null) { IsMainScope = true }) { ScopedType = typeof(Numeracja), ObjectToEdit = numeracja };
            editor.BeginRun((o, e) => { });
            try
            {
                Assert.IsTrue(Until(() => editor.ViewForm != null && editor.ViewForm.GetForm() != null, 10000), "the editor's window never came");
                Assert.IsTrue(Until(() => przyklady >= 2, 10000), "the last number was never read");
                Assert.AreEqual(DateTime.Now.Year, numeracja.Rok);
                Assert.IsFalse(numeracja.IsDirty, "the editor's own period setting counts as a user change");
            }
            finally
            {
                if (editor.ViewForm != null && editor.ViewForm.GetForm() != null)
                    editor.ViewForm.GetForm().Close();
            }
        }
    }
}
