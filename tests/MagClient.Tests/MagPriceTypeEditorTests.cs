using System;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using SELTENIX.Core.Client.Business.Scopes;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Mag.BO;

namespace MagClient.Tests
{
    /// <summary>The warehouse module's price-type editor opened through the client's scopes; no database.</summary>
    [TestClass]
    public class MagPriceTypeEditorTests
    {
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

        static Control Named(ViewScope editor, string name)
        {
            var controls = editor.ViewForm.GetForm().Controls;
            return controls.Find(name, true).Concat(controls.Find("towTypCenyEditorControl.." + name, true)).First();
        }

        [TestMethod]
        public void Price_type_editor_opens_on_a_new_price_type_and_the_rate_taken_from_the_table_turns_the_bank_off()
        {
            MagModuleTests.Start();
            var typ = towTypCeny.New();
            var editor = new InsertScope(new Scope(null) { IsMainScope = true }) { ScopedType = typeof(towTypCeny), ObjectToEdit = typ };
            AsyncArgs otwarty = null;
            editor.BeginRun((o, e) => otwarty = e);
            try
            {
                Assert.IsNull(otwarty, "the editor stays open until it is closed: " + (otwarty == null ? null : otwarty.Error));
                Assert.IsTrue(Until(() => editor.ViewForm != null && editor.ViewForm.GetForm() != null, 10000), "the editor's window never came");
                // The layout form turns an editor off by making it read-only.
                var tabela = (BaseEdit)Named(editor, "TabelaKursowControl");
                var bank = (BaseEdit)Named(editor, "BankControl");
                Assert.IsTrue(tabela.Properties.ReadOnly, "a new price type takes its rate from a bank");
                Assert.IsFalse(bank.Properties.ReadOnly);

                typ.IdBanku = 3;
                typ.CzyKursZTabeli = true;
                Assert.IsTrue(bank.Properties.ReadOnly, "the bank lookup is off once the rate comes from the table");
                Assert.IsNull(typ.IdBanku, "the bank goes with the rate taken from the table");
            }
            finally
            {
                if (editor.ViewForm != null && editor.ViewForm.GetForm() != null)
                    editor.ViewForm.GetForm().Close();
            }
        }
    }
}
