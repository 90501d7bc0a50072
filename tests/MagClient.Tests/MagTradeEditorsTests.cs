using System;
using System.ComponentModel;
using System.Reflection;
using System.Threading;
using DevExpress.XtraEditors;
using SELTENIX.Core.Client.Business.Scopes;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Mag.BO;
using SELTENIX.ERP.Mag.WinForms;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using SELTENIX.ERP.Mag.Client.Editors.Common;

namespace MagClient.Tests
{
    /// <summary>051's trade and finance document editors and their helpers through their own code; no database.</summary>
    [TestClass]
    public class MagTradeEditorsTests
    {
        static System.Collections.Generic.List<string> Ilosc(decimal wartosc, bool mozeBycZerowa, out bool anulowano)
        {
            var edit = new SpinEdit { EditValue = wartosc };
            var e = new CancelEventArgs();
            var komunikaty = WalidacjaPozycjiZlecenia.WalidujIlosc(null, edit, e, mozeBycZerowa);
            anulowano = e.Cancel;
            return komunikaty;
        }

        [TestMethod]
        public void Production_order_quantity_refuses_negatives_and_zero_unless_allowed_without_an_order_line()
        {
            bool anulowano;
            CollectionAssert.AreEqual(new[] { "Ilość nie może być ujemna" }, Ilosc(-1m, true, out anulowano));
            Assert.IsTrue(anulowano);
            CollectionAssert.AreEqual(new[] { "Ilość nie może być zerowa lub ujemna" }, Ilosc(0m, false, out anulowano));
            Assert.IsTrue(anulowano);
            Assert.AreEqual(0, Ilosc(0m, true, out anulowano).Count);
            Assert.IsFalse(anulowano);
            // No order line: the unit is unknown and a fraction passes.
            Assert.AreEqual(0, Ilosc(2.5m, false, out anulowano).Count);
            Assert.IsFalse(anulowano);
        }

        [TestMethod]
        public void Document_discount_on_a_document_with_nothing_to_pay_takes_a_typed_amount_at_a_zero_rate()
        {
            var rabat = new SELTENIX.ERP.Mag.Winforms.Views.RabatDokumentuPresenter.RabatDokumentu();
            rabat.KwotaRabatu = 5m;
            Assert.AreEqual(0m, rabat.Rabat);
            rabat.DoZaplaty = 2m;
            Assert.AreEqual(-2m, rabat.KwotaRabatu);
            Assert.AreEqual(0m, rabat.Rabat);
        }

        /// <summary>The client with the warehouse module, started once for all the module's tests (MagModuleTests' start).</summary>
        static void Start()
        {
            typeof(MagModuleTests).GetMethod("Start", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);
        }

        static T Wait<T>(Action<EventHandler<Csla.DataPortalResult<T>>> begin)
        {
            Csla.DataPortalResult<T> result = null;
            begin((o, e) => result = e);
            for (int i = 0; i < 400 && result == null; i++) { System.Windows.Forms.Application.DoEvents(); Thread.Sleep(25); }
            Assert.IsNotNull(result, "no answer");
            Assert.IsNull(result.Error, result.Error == null ? "" : result.Error.ToString());
            return result.Object;
        }

        static T Znajdz<T>(System.Windows.Forms.Control control, Func<T, bool> which) where T : System.Windows.Forms.Control
        {
            if (control is T && which((T)control)) return (T)control;
            foreach (System.Windows.Forms.Control child in control.Controls)
            {
                var found = Znajdz<T>(child, which);
                if (found != null) return found;
            }
            return null;
        }

        class EditorScope : SingleBusinessViewScope
        {
            public EditorScope(System.Windows.Forms.Control view) : base(null) { View = (IView)view; }
        }

        [TestMethod]
        public void Rate_table_editor_on_a_new_table_removes_the_focused_rate()
        {
            Start();
            var tabela = Wait<finTabelaKursow>(finTabelaKursow.BeginNew);
            Assert.AreEqual(DateTime.Today, tabela.Data);
            // The editor's run as the framework does it (presenter, data, its commands), in a window of its own.
            var view = new finTabelaKursowEditorControl();
            var editor = new EditorScope(view) { ScopedType = typeof(finTabelaKursow) };
            view.IPresenter.Scope = editor;
            view.BindingSource.DataSource = tabela;
            editor.DataSet = new SELTENIX.Core.Client.Business.DataSets.EditorDataSet { Scope = editor, BindingSource = view.BindingSource, DataType = typeof(finTabelaKursow) };
            CommandRegistrar.RegisterMethods(editor, view.IPresenter, null);
            var form = new System.Windows.Forms.Form();
            form.Controls.Add(view);
            form.Show();
            try
            {
                var euro = tabela.finKursWaluts.AddNew();
                euro.IdWaluty = 2;
                var dolar = tabela.finKursWaluts.AddNew();
                dolar.IdWaluty = 3;
                var grid = Znajdz<DevExpress.XtraGrid.GridControl>(view, g => true);
                // Mono's BindingSource over another one resolves its member only when the member is set (then the
                // table was not bound yet, and the rates' source keeps the table as its list): it is set again here,
                // as .NET's related source follows by itself.
                var pozycje = (System.Windows.Forms.BindingSource)grid.DataSource;
                pozycje.DataMember = "";
                pozycje.DataMember = "finKursWaluts";
                ((DevExpress.XtraGrid.Views.Grid.GridView)grid.MainView).FocusedRowHandle = 0;
                Assert.AreSame(euro, view.Pozycje.Current);
                AsyncArgs usunieto = null;
                editor.Commands["Usun"].Execute((o, e) => usunieto = e);
                Assert.IsNotNull(usunieto);
                Assert.AreEqual(1, tabela.finKursWaluts.Count);
                Assert.AreSame(dolar, tabela.finKursWaluts[0]);
            }
            finally { form.Close(); }
        }
    }
}
