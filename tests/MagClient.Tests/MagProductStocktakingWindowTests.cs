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
    /// <summary>051's product and batch editors opened as the program opens an editor (an InsertScope or UpdateScope on the
    /// edited type); no database.</summary>
    [TestClass]
    public class MagProductStocktakingWindowTests
    {
        SynchronizationContext savedContext;
        SingleBusinessViewScope editor;

        [TestInitialize]
        public void SaveContext() { savedContext = SynchronizationContext.Current; }

        [TestCleanup]
        public void CloseWindow()
        {
            if (editor != null && editor.ViewForm != null && editor.ViewForm.GetForm() != null)
                editor.ViewForm.GetForm().Close();
            editor = null;
            SynchronizationContext.SetSynchronizationContext(savedContext);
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

        T Open<T>(Type type, object obj, bool update = false) where T : Control
        {
            MagModuleTests.Start();
            var main = new Scope(null) { IsMainScope = true };
            editor = update ? (SingleBusinessViewScope)new UpdateScope(main) { ScopedType = type, ObjectToEdit = obj }
                : new InsertScope(main) { ScopedType = type, ObjectToEdit = obj };
            AsyncArgs otwarty = null;
            editor.BeginRun((o, e) => otwarty = e);
            Assert.IsNull(otwarty, "the editor stays open until it is closed: " + (otwarty == null ? null : otwarty.Error));
            Assert.IsTrue(Until(() => editor.ViewForm != null && editor.ViewForm.GetForm() != null, 10000), "the editor's window never came");
            var view = editor.View as T;
            Assert.IsNotNull(view, "the registered editor control is not the editor's view: " + editor.View);
            return view;
        }

        static T Field<T>(object view, string name)
        {
            return (T)view.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(view);
        }

        [TestMethod]
        public void Product_editor_on_a_new_product_fixes_its_chosen_VAT_rate_and_the_details_of_its_kind()
        {
            // What the program's start loads: the product settings and the local cache of VAT rates and product types.
            var cache = MagModuleTests.Start().GetService<ICoreRegistryService>().Cache;
            Ops.Configurations["Towary.OpoznienieWyliczaniaPoZmianieCenyBazowej"] = 300;
            Ops.Configurations[NumeracjaIndeksuTowaru.KluczKonfiguracji] = new NumeracjaIndeksuTowaru { CzyAuto = false };
            if (!cache.ContainsKey("StawkiVat")) cache["StawkiVat"] = new System.Collections.Generic.Dictionary<int, sloStawkaVat>();
            if (!cache.ContainsKey("TypyTowaru")) cache["TypyTowaru"] = new System.Collections.Generic.Dictionary<int, towTypTowaru>();
            var typ = towTypTowaru.New();
            towTypTowaru.IdTypuProperty.Load(typ, 1);
            towTypTowaru.NazwaProperty.Load(typ, "Towar");
            ((System.Collections.Generic.Dictionary<int, towTypTowaru>)cache["TypyTowaru"])[1] = typ;
            var towar = towTowar.New();
            // A product has a sales VAT rate (the editor asks for a collective rate when it has none).
            var vat = sloStawkaVat.New();
            sloStawkaVat.IdStawkiVatProperty.Load(vat, 1);
            sloStawkaVat.NazwaProperty.Load(vat, "23%");
            ((System.Collections.Generic.Dictionary<int, sloStawkaVat>)cache["StawkiVat"])[1] = vat;
            towar.sloStawkaVatSprzedazy = vat;
            towar.IdTypuTowaru = 1;
            var view = Open<SELTENIX.ERP.Mag.WinForms.Editors.towTowarEditorControl>(typeof(towTowar), towar);
            Func<string, object> ustalona = id => view.FixedProperties.Where(f => f.Id == id).Select(f => f.Filter ?? f.Value).FirstOrDefault();

            // A product of no kind yet is a collective one: that alone is fixed.
            Assert.AreEqual("Zbiorczy", view.FixedProperties.Single().Id);
            Assert.AreEqual(true, ustalona("Zbiorczy"));

            towar.Rodzaj = (byte)RodzajTowaruEnum.Usługa;
            // A service: the chosen sales rate is fixed for what the product's sub-editors offer; the purchase rate, not chosen, stays free.
            Assert.AreEqual(1, ustalona("IdStawkiVatSprzedazy"));
            Assert.IsNull(ustalona("IdStawkiVatZakupu"));
            Assert.AreEqual(towTowarSzczegolyFilter.InvoicePartNoServices, ustalona(ErrorProviderNames.EditTowarInvoicePart));
            // The product kind picks the details shown: a service its own, a manufactured product also its margin kind.
            Assert.AreEqual(towTowarSzczegolyFilter.Services, ustalona(ErrorProviderNames.TowarType));
            Assert.IsNull(ustalona(ErrorProviderNames.TowarRodzajMarzy));
            towar.Rodzaj = (byte)RodzajTowaruEnum.Produkt;
            Assert.AreEqual(towTowarSzczegolyFilter.Produkt, ustalona(ErrorProviderNames.TowarType));
            Assert.AreEqual(towTowarSzczegolyFilter.Produkt, ustalona(ErrorProviderNames.TowarRodzajMarzy));
            towar.Rodzaj = (byte)RodzajTowaruEnum.Towar;
            Assert.AreEqual(towTowarSzczegolyFilter.WyrobGotowy, ustalona(ErrorProviderNames.TowarType));
        }

        [TestMethod]
        public void Batch_editor_opened_on_a_batch_shows_its_number_and_bar_code()
        {
            var partia = (magPartia)Activator.CreateInstance(typeof(magPartia), true);
            magPartia.IdTowaruProperty.Load(partia, 7L);
            magPartia.NumerPartiiProperty.Load(partia, "P/2026/1");
            magPartia.KodKreskowyProperty.Load(partia, "5901234123457");
            var view = Open<SELTENIX.ERP.Mag.WinForms.magPartiaEditorControl>(typeof(magPartia), partia, true);

            Assert.AreEqual("P/2026/1", Convert.ToString(Field<DevExpress.XtraEditors.BaseEdit>(view, "NumerPartiiControl").EditValue));
            Assert.AreEqual("5901234123457", Convert.ToString(Field<DevExpress.XtraEditors.BaseEdit>(view, "KodKreskowyControl").EditValue));
        }
    }
}
