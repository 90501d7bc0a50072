using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Client.Modules;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Sys.Client;
using SELTENIX.ERP.Uprawnienia.BO;

namespace ClientModules.Tests
{
    /// <summary>
    /// The client's login (the enter-system step's window over 076's permissions service) and the
    /// permission rules that the service applies to the elements a login loads.
    /// </summary>
    [TestClass]
    public class LoginTests
    {
        static IPermissionsService started;

        /// <summary>The client's start with 076 and 020 (once: the module registers its editors in the shared registry).</summary>
        static IPermissionsService StartPermissions()
        {
            if (started != null) return started;
            var core = SELTENIX.Client.Program.CreateCore(false);
            AsyncArgs result = null;
            new CoreInitiator(core, new InitialUi { Form = new Form() }).BeginLoadModules(
                new[] { "SELTENIX.ERP.Uprawnienia.Client", "SELTENIX.ERP.BusinessEnter" }, (o, e) => result = e);
            Assert.IsNull(result.Error, result.Error == null ? null : result.Error.ToString());
            Assert.IsNotNull(core.GetService<IEnterSystemService>());
            Assert.AreSame<object>(core.GetService<IPermissionsService>(), Ops.Permissions);
            return started = core.GetService<IPermissionsService>();
        }

        SynchronizationContext savedContext;
        SynchronizationContext savedSyncContext;

        /// <summary>The login window's results come back through the window thread's context, as in the program.</summary>
        [TestInitialize]
        public void WindowContext()
        {
            savedContext = SynchronizationContext.Current;
            savedSyncContext = Sync.Context;
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            Sync.Context = SynchronizationContext.Current;
        }

        [TestCleanup]
        public void RestoreContext()
        {
            Sync.Context = savedSyncContext;
            SynchronizationContext.SetSynchronizationContext(savedContext);
        }

        static void WaitFor(Func<bool> condition)
        {
            var end = DateTime.Now.AddSeconds(20);
            while (!condition() && DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
            Assert.IsTrue(condition());
        }

        [TestMethod]
        public void Login_window_refuses_an_empty_user_name_shows_the_login_error_asks_again_and_closing_refuses_entry()
        {
            StartPermissions();
            SystemInitEventArgs finished = null;
            LoginForm form = SystemAdminController.BeginLogin(new InitialUi { Form = new Form() }, (o, e) => finished = e);

            form.LoginButton.PerformClick();
            WaitFor(() => form.Message.Text != "" && form.LoginButton.Enabled);
            Assert.AreEqual(LoginEventArgs.lkNiePodanoDanychLogowania.Localize(), form.Message.Text);
            Assert.IsTrue(form.Visible);
            Assert.IsNull(finished);

            // No SQL Server here: the login command ends in the database error, shown in the window.
            form.UserName.Text = "Administrator";
            form.Password.Text = "haslo";
            form.LoginButton.PerformClick();
            WaitFor(() => form.Message.Text != "" && form.LoginButton.Enabled);
            StringAssert.Contains(form.Message.Text, "DataPortal");
            Assert.IsTrue(form.Message.GetPreferredSize(new System.Drawing.Size(form.Message.Width, 0)).Height <= form.Message.Height, "the whole message shows");
            Assert.IsTrue(form.Visible);
            Assert.IsNull(finished);
            Assert.AreEqual("", form.Password.Text);

            form.Close();
            Assert.IsFalse(finished.Success.Value);
        }

        #region permission rules on elements held in memory

        static void Set(object service, string field, object value)
        {
            service.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic).SetValue(service, value);
        }

        static object Get(object service, string field)
        {
            return service.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(service);
        }

        static uprDostepRoli Dostep(int kontekst, int akcja, int uprawnienie)
        {
            var d = uprDostepRoli.New();
            d.IdKontekstu = kontekst;
            d.IdAkcji = akcja;
            d.IdUprawnienia = uprawnienie;
            return d;
        }

        /// <summary>
        /// The service with contexts Towar (id 2) and Kontrahent (id 3), actions All (1), Read (2), Update (3);
        /// Towar has Read and Update, Kontrahent only Read; the user's role accesses as given.
        /// </summary>
        static IPermissionsService Service(params uprDostepRoli[] dostepy)
        {
            var service = (IPermissionsService)Activator.CreateInstance(StartPermissions().GetType(), true);
            var contexts = (DictionaryMultiIndex<string, int, uprKontekst>)Activator.CreateInstance(typeof(DictionaryMultiIndex<string, int, uprKontekst>));
            foreach (var c in new[] { new { Id = 2, Nazwa = "Towar" }, new { Id = 3, Nazwa = "Kontrahent" } })
            {
                var k = uprKontekst.New();
                uprKontekst.IdKontekstuProperty.Load(k, c.Id);
                k.Nazwa = c.Nazwa;
                contexts.Set(c.Nazwa, c.Id, k);
            }
            var actions = new DictionaryMultiIndex<string, int, uprAkcja>();
            foreach (var a in new[] { new { Id = 1, Nazwa = "All" }, new { Id = 2, Nazwa = "Read" }, new { Id = 3, Nazwa = "Update" } })
            {
                var akcja = (uprAkcja)new uprAkcjaFactory().New();
                uprAkcja.IdAkcjiProperty.Load(akcja, a.Id);
                akcja.Nazwa = a.Nazwa;
                actions.Set(a.Nazwa, a.Id, akcja);
            }
            var icas = new Dictionary<int, bool> { { (2 << 16) + 2, true }, { (2 << 16) + 3, true }, { (3 << 16) + 2, true } };
            var interContextActions = (uprInterKontekstAkcjas)Activator.CreateInstance(typeof(uprInterKontekstAkcjas), true);
            foreach (var key in icas.Keys)
            {
                var ica = uprInterKontekstAkcja.NewChild();
                ica.IdKontekstu = key >> 16;
                ica.IdAkcji = key & 0xffff;
                interContextActions.Add(ica);
            }
            Set(service, "contextsDictionary", contexts);
            Set(service, "actionsDictionary", actions);
            Set(service, "icas", icas);
            Set(service, "interContextActions", interContextActions);
            Set(service, "dostepyRol", new BindingList<uprDostepRoli>(dostepy));
            return service;
        }

        [TestMethod]
        public void CanAccessContext_allows_by_the_roles_allow_refuses_by_a_deny_or_no_access_and_lets_undefined_elements_through()
        {
            var service = Service(Dostep(2, 2, 1), Dostep(2, 3, 1), Dostep(2, 3, 2), Dostep(3, 2, 1));

            Assert.IsTrue(service.CanAccessContext("Towar", "Read").Can);
            var denied = service.CanAccessContext("Towar", "Update");
            Assert.IsFalse(denied.Can);
            Assert.AreEqual("Towar", denied.ContextName);
            Assert.AreEqual("Update", denied.ActionName);

            // A context the program does not define, or an action the context does not have, is not guarded.
            Assert.AreSame(AccessResult.AllowedContextNotExists, service.CanAccessContext("Nieznany", "Read"));
            Assert.AreSame(AccessResult.AllowedICANotExists, service.CanAccessContext("Kontrahent", "Update"));
        }

        [TestMethod]
        public void CanAccessObject_for_a_context_the_program_does_not_define_lets_it_through()
        {
            var service = Service(Dostep(2, 2, 1));
            Assert.AreSame(AccessResult.AllowedContextNotExists, service.CanAccessObject("Nieznany", "Read", new object()));
        }

        [TestMethod]
        public void CanAccessContext_without_any_access_of_the_roles_refuses_and_an_access_to_everything_allows()
        {
            Assert.IsFalse(Service().CanAccessContext("Towar", "Read").Can);
            // Context 1 with action 1: every context, every action.
            Assert.IsTrue(Service(Dostep(1, 1, 1)).CanAccessContext("Kontrahent", "Read").Can);
        }

        [TestMethod]
        public void CanAccessContext_for_the_built_in_administrator_allows_everything()
        {
            var service = Service();
            Set(service, "IsBuiltInAdmin", true);
            Assert.AreSame(AccessResult.AllowedAdmin, service.CanAccessContext("Towar", "Update"));
        }

        [TestMethod]
        public void HasAction_is_true_only_for_an_action_the_context_has()
        {
            var service = Service();
            var has = service.GetType().GetMethod("HasAction");
            Assert.AreEqual(true, has.Invoke(service, new object[] { "Towar", "Update" }));
            Assert.AreEqual(false, has.Invoke(service, new object[] { "Kontrahent", "Update" }));
            Assert.AreEqual(false, has.Invoke(service, new object[] { "Nieznany", "Read" }));
        }

        #endregion
    }
}
