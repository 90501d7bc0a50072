using System.Collections.Generic;
using System.Drawing;
using System.Threading;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using SELTENIX.Core.Client.Business.Interfaces;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Client.Modules;
using SELTENIX.Core.Client.Services;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Biblioteka.BO;
using SELTENIX.ERP.Sta.BO;

namespace BibStaParModules.Tests
{
    [TestClass]
    public class ModuleStartTests
    {
        /// <summary>Komunikaty pokazane przez moduły (zamiast okna).</summary>
        internal class RecordingBox : IMessageBox
        {
            public static readonly List<string> Shown = new List<string>();
            public string Message { set { lock (Shown) Shown.Add(value); } }
            public Font Font { get; set; }
            public string Title { set { } }
            public int Buttons { set { } }
            public int Result { get { return 0; } }
            public MsgBoxType MessageType { get; set; }
            public List<ButtonCustomization> CustomButtons { get; set; }
            public CustomContentInfo CustomContentInfo { get; set; }
            public void Show() { }
        }

        static GinaCoreService core;

        /// <summary>
        /// The client with the three modules, started once for all tests (a module keeps the
        /// services of the core it was started in).
        /// </summary>
        internal static GinaCoreService Start(string module)
        {
            lock (RecordingBox.Shown)
            {
                if (core != null) return core;
                MsgBox.BoxMaker = () => new RecordingBox();
                core = SELTENIX.Client.Program.CreateCore(false);
                AsyncArgs result = null;
                new CoreInitiator(core, new InitialUi()).BeginLoadModules(new[] { "SELTENIX.ERP.Sta", "SELTENIX.ERP.Par", "SELTENIX.ERP.Biblioteka" }, (o, e) => result = e);
                Assert.IsNull(result.Error);
                return core;
            }
        }

        /// <summary>The view of the scope whose window (IScopeForm) is c or inside it.</summary>
        static T FindView<T>(System.Windows.Forms.Control c) where T : class
        {
            var form = c as IScopeForm;
            T view = form != null && form.Scope != null ? form.Scope.View as T : null;
            foreach (System.Windows.Forms.Control child in c.Controls)
                view = view ?? FindView<T>(child);
            return view;
        }

        static AsyncArgs RunMainCommand(string name)
        {
            var main = new Scope(null) { IsMainScope = true };
            main.RegisterCommands();
            var done = new ManualResetEvent(false);
            AsyncArgs result = null;
            main.Commands[name].Execute((o, e) => { result = e; done.Set(); });
            Assert.IsTrue(done.WaitOne(10000), name + " did not finish");
            return result;
        }

        [TestMethod]
        public void Start_loads_the_status_module_with_its_business_factories()
        {
            var business = Start("SELTENIX.ERP.Sta").GetService<IBusinessRegistryService>();
            Assert.IsInstanceOfType(business.GetBusinessObjectFactory(typeof(staStatus)), typeof(staStatusFactory));
            Assert.IsInstanceOfType(business.GetBusinessObjectFactory(typeof(staStatusRekordu)), typeof(staStatusRekorduFactory));
        }

        [TestMethod]
        public void Start_loads_the_parameters_module_whose_category_command_opens_the_category_manager()
        {
            Start("SELTENIX.ERP.Par");
            var main = new Scope(null) { IsMainScope = true };
            main.RegisterCommands();
            var done = new ManualResetEvent(false);
            int shown = RecordingBox.Shown.Count;
            main.Commands["ZarzadzajKategoriami"].Execute((o, e) => done.Set());
            SELTENIX.ERP.Par.WinForms.Views.ZarzadzajKategoriamiControl view = null;
            for (int i = 0; i < 100 && view == null; i++)
            {
                System.Windows.Forms.Application.DoEvents();
                foreach (System.Windows.Forms.Form f in System.Windows.Forms.Application.OpenForms)
                    view = view ?? FindView<SELTENIX.ERP.Par.WinForms.Views.ZarzadzajKategoriamiControl>(f);
                if (view == null) Thread.Sleep(100);
            }
            Assert.IsNotNull(view, "the category manager did not open");
            // No database here: the table's categories fail to load and the view says why (once the load has failed).
            for (int i = 0; i < 100 && RecordingBox.Shown.Count <= shown; i++)
            {
                System.Windows.Forms.Application.DoEvents();
                Thread.Sleep(100);
            }
            Assert.IsTrue(RecordingBox.Shown.Count > shown);
            view.Presenter.Scope.Commands["Close"].Execute();
            Assert.IsTrue(done.WaitOne(10000), "closing the category manager did not end the command");
        }

        [TestMethod]
        public void Start_loads_the_library_module_its_list_settings_and_group_list_command()
        {
            var business = Start("SELTENIX.ERP.Biblioteka").GetService<IBusinessRegistryService>();
            Assert.IsInstanceOfType(business.GetBusinessObjectFactory(typeof(bibNotatka)), typeof(bibNotatkaFactory));
            var lists = business.Defaults.BrowserDefaults.GetOrNew(typeof(bibElement));
            Assert.IsFalse(lists.AllowAdd);
            Assert.IsTrue(lists.AllowDelete);
            // No database here: loading the element and file types fails and the module shows why.
            for (int i = 0; i < 100 && RecordingBox.Shown.Count == 0; i++) Thread.Sleep(100);
            Assert.IsTrue(RecordingBox.Shown.Count >= 1);
            // No list view is registered for bibGrupa (the lists are not written yet): the command ends with that error.
            StringAssert.Contains(RunMainCommand("BrowsebibGrupa").Error.Message, "bibGrupa");
        }
    }
}
