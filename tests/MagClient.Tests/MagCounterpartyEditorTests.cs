using System;
using System.Linq;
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
    /// 051's counterparty editor opened on a new counterparty as the module's add command opens it; no database.
    /// </summary>
    [TestClass]
    public class MagCounterpartyEditorTests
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

        /// <summary>
        /// The permissions module's service, which this host does not load, allowing everything: the editor reads
        /// the rights of its fields when its counterparty becomes current.
        /// </summary>
        class PelnyDostep : System.Runtime.Remoting.Proxies.RealProxy
        {
            public PelnyDostep() : base(typeof(IPermissionsService)) { }

            public override System.Runtime.Remoting.Messaging.IMessage Invoke(System.Runtime.Remoting.Messaging.IMessage msg)
            {
                var call = (System.Runtime.Remoting.Messaging.IMethodCallMessage)msg;
                var typ = ((System.Reflection.MethodInfo)call.MethodBase).ReturnType;
                object wynik = typ == typeof(AccessResult) ? AccessResult.Allowed
                    : typ == typeof(bool[]) ? new[] { true, true }
                    : typ == typeof(bool) ? (object)true : null;
                return new System.Runtime.Remoting.Messaging.ReturnMessage(wynik, null, 0, call.LogicalCallContext, call);
            }
        }

        [TestMethod]
        public void Counterparty_editor_opens_on_a_new_counterparty_with_its_invoice_address_on_the_address_tab_and_takes_contacts()
        {
            var core = MagModuleTests.Start();
            var uprawnienia = typeof(SELTENIX.ERP.Mag.Client.ModuleInit).Assembly.GetType("SELTENIX.ERP.Mag.Client.Cops", true).GetField("_permissions", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static);
            uprawnienia.SetValue(null, new PelnyDostep().GetTransparentProxy());
            // As the module's add command opens it (DodawanieObiektow.DodajKontrahent): a new counterparty in an insert scope.
            var editor = new InsertScope(new Scope(null) { IsMainScope = true }) { ScopedType = typeof(konKontrahent), ObjectToEdit = konKontrahent.New() };
            AsyncArgs koniec = null;
            editor.BeginRun((o, e) => koniec = e);
            // (its window is the program's main window when another test left one)
            Assert.IsTrue(Until(() => editor.ViewForm != null && editor.View != null && editor.DataSet != null && editor.DataSet.Current != null, 10000), "the counterparty editor never opened: " + (koniec == null ? null : koniec.Error));
            try
            {
                var kontrahent = (konKontrahent)editor.DataSet.Current;
                Assert.IsTrue(kontrahent.IsNew);
                Assert.AreEqual("konKontrahentEditorControl", editor.View.GetType().Name);
                Assert.IsNotNull(kontrahent.wspAdres, "a new counterparty has its invoice address");
                // The address tab's argument: the invoice address is the counterparty's; with no other address for
                // letters, the tab works on a detached new one and the counterparty keeps none.
                var arg = (SELTENIX.ERP.Mag.Client.Editors.UserControls.AdresTabUserControl.Argument)editor.Presenter.GetType()
                    .GetField("arg", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(editor.Presenter);
                Assert.AreSame(kontrahent.wspAdres, arg.AdresDoFaktury);
                Assert.IsFalse(arg.AdresDoKorespondencjiInny);
                Assert.IsNotNull(arg.AdresDoKorespondencji);
                Assert.IsNull(kontrahent.wspAdresKorespondecyjny);
                // A contact added to the new counterparty belongs to it and is kept with it.
                var kontakt = kontrahent.konKontakts.AddNew();
                kontakt.Nazwisko = "Nowak";
                Assert.AreEqual(1, kontrahent.konKontakts.Count);
                Assert.IsTrue(kontrahent.IsDirty);
            }
            finally
            {
                uprawnienia.SetValue(null, null);
                if (editor.ViewForm.GetForm() != null)
                    editor.ViewForm.GetForm().Close();
                else
                    editor.Commands["Close"].Execute();
            }
        }
    }
}
