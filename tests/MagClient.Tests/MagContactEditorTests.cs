using System;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using SELTENIX.Core.Client.Business.Scopes;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Controls.AutoComplete;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Mag.BO;

namespace MagClient.Tests
{
    /// <summary>051's contact editor's counterparty field, opened as the main scope's add command opens it; no database.</summary>
    [TestClass]
    public class MagContactEditorTests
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

        [TestMethod]
        public void Counterparty_text_typed_with_no_match_unlinks_the_contacts_counterparty()
        {
            var core = MagModuleTests.Start();
            var main = new Scope(null) { IsMainScope = true };
            CommandRegistrar.RegisterProviders(main, core.CommandsProviderTypes);
            main.Commands["DodajNowyKontakt"].Execute((o, e) => { });
            ViewScope editor = null;
            Assert.IsTrue(Until(() => (editor = core.ActiveScopes.OfType<InsertScope>().FirstOrDefault(s => s.ScopedType == typeof(konKontakt))) != null
                && editor.ViewForm != null && editor.ViewForm.GetForm() != null, 10000), "the contact editor never opened");
            try
            {
                var kontakt = (konKontakt)editor.DataSet.Current;
                kontakt.IdPodmiotu = 5;
                // The user types a name no counterparty has: the field hands on no object, not accepted.
                var pole = (AutoCompleteTextEditor)editor.View.GetType().GetField("KontrahentControl").GetValue(editor.View);
                pole.Accepted = false;
                pole.UserModifiedText = true;
                typeof(BusinessBindingOperator).GetMethod("ApplyData", BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { typeof(object) }, null)
                    .Invoke(pole.Properties.BusinessBindingOperator, new object[] { null });
                Assert.AreEqual(-1L, kontakt.IdPodmiotu);
            }
            finally
            {
                if (editor.ViewForm != null && editor.ViewForm.GetForm() != null)
                    editor.ViewForm.GetForm().Close();
            }
        }
    }
}
