using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Threading;
using System.Windows.Forms;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using SELTENIX.Core.Client.Business;
using SELTENIX.Core.Client.Business.Interfaces;
using SELTENIX.Core.Client.Business.Scopes;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Client.Modules;
using SELTENIX.Core.Client.Services;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Tag.BO;

namespace ClientModules.Tests
{
    /// <summary>The standard commands of the program's list of tags (Add, AddCopy, Update, Delete).</summary>
    [TestClass]
    public class BrowserCrudCommandsTests
    {
        /// <summary>The user's answer to the list's question, and the questions asked.</summary>
        class AnsweringBox : IMessageBox
        {
            public static readonly List<string> Asked = new List<string>();
            public static MsgBoxResult Answer;
            string message;
            int buttons;
            public string Message { set { message = value; } }
            public System.Drawing.Font Font { get; set; }
            public string Title { set { } }
            public int Buttons { set { buttons = value; } }
            public int Result { get { return (int)Answer; } }
            public MsgBoxType MessageType { get; set; }
            public List<ButtonCustomization> CustomButtons { get; set; }
            public CustomContentInfo CustomContentInfo { get; set; }
            public void Show() { Asked.Add((MessageBoxButtons)buttons + ": " + message); }
        }

        /// <summary>An editor of tags (no module registers one).</summary>
        public class TagEditor : UserControl, IView, IPresenter
        {
            public IPresenter IPresenter { get { return this; } }
            public IView View { get { return this; } set { } }
            public ViewScope Scope { get; set; }
            public void Created() { }
            public void BeforeShow() { }
            public void AfterShow() { }
        }

        static void Pump(System.Func<bool> until)
        {
            var sw = Stopwatch.StartNew();
            while (!until() && sw.ElapsedMilliseconds < 20000) { Application.DoEvents(); Thread.Sleep(10); }
        }

        static AsyncArgs Run(CommandObject command)
        {
            AsyncArgs result = null;
            command.Execute((o, e) => result = e);
            Pump(() => result != null);
            Assert.IsNotNull(result, command.Name + " did not finish");
            return result;
        }

        readonly List<Scope> opened = new List<Scope>();
        BrowserScope list;

        /// <summary>The program's list of tags, registered as the tags' module does; its query fails (no SQL Server), the rows are
        /// then those the query would read: tag 5.</summary>
        [TestInitialize]
        public void OpenTags()
        {
            var core = SELTENIX.Client.Program.CreateCore(false);
            Ops.ErrorProcessor = error => { };
            var business = core.GetService<IBusinessRegistryService>();
            business.RegBusinessType<tagTag>();
            business.RegBusinessObjectFactory(typeof(tagTag), new tagTagFactory());
            core.ScopeBeginsRunning += (o, e) => opened.Add((Scope)o);
            new BrowserScope(new Scope(null) { IsMainScope = true }) { ScopedType = typeof(tagTag) }.BeginRun((o, e) => { });
            list = (BrowserScope)opened[0];
            var presenter = (BaseBrowserPresenter)list.Presenter;
            Pump(() => presenter.LastError != null);
            var table = new DataTable();
            table.Columns.Add("IdTagu", typeof(long));
            table.Columns.Add("Nazwa");
            table.Rows.Add(5L, "Pilne");
            ((BrowserControl)list.View).BindingSource.DataSource = table;
        }

        [TestCleanup]
        public void CloseTags()
        {
            list.ViewForm.GetForm().Close();
        }

        [TestMethod]
        public void Add_opens_the_tag_editor_on_a_new_tag_of_the_tag_factory()
        {
            GinaCoreService.Instance.GetService<IBusinessRegistryService>().Editors.Set(typeof(tagTag), "", new CreatedControlsCollectionElement { ControlType = typeof(TagEditor) });

            AsyncArgs finished = null;
            list.Commands["Add"].Execute((o, e) => finished = e);
            Pump(() => opened.Count > 1 || finished != null);

            var editor = (InsertScope)opened[1];
            Assert.AreEqual(typeof(tagTag), editor.ScopedType);
            Assert.IsTrue(((tagTag)editor.ObjectToEdit).IsNew);
            Assert.IsNull(finished, "Add ends with its editor");
            editor.Commands["Close"].Execute();
            Pump(() => finished != null);
            Assert.IsNull(finished.Error);
        }

        [TestMethod]
        public void Update_reads_the_current_tag_for_its_editor_and_ends_in_the_database_error()
        {
            var result = Run(list.Commands["Update"]);

            StringAssert.StartsWith(result.Error.Message, "DataPortal.Fetch failed", "" + result.Error);
            Assert.AreEqual(1, opened.Count, "no editor without the tag");
        }

        [TestMethod]
        public void Delete_asks_first_and_deletes_the_current_tag_only_when_the_answer_is_yes()
        {
            var oldMaker = MsgBox.BoxMaker;
            MsgBox.BoxMaker = () => new AnsweringBox();
            AnsweringBox.Asked.Clear();
            try
            {
                AnsweringBox.Answer = MsgBoxResult.No;
                Assert.IsNull(Run(list.Commands["Delete"]).Error);
                AnsweringBox.Answer = MsgBoxResult.Yes;
                var result = Run(list.Commands["Delete"]);

                Assert.AreEqual("YesNo: Czy usunąć bieżący obiekt?|YesNo: Czy usunąć bieżący obiekt?", string.Join("|", AnsweringBox.Asked));
                StringAssert.StartsWith(result.Error.Message, "DataPortal.Delete failed", "" + result.Error);
            }
            finally { MsgBox.BoxMaker = oldMaker; }
        }

        [TestMethod]
        public void AddCopy_is_disabled_until_a_module_enables_it_then_reads_the_current_tag_to_copy()
        {
            var addCopy = list.Commands["AddCopy"];
            Assert.IsFalse(addCopy.CanExecute);

            addCopy.SetEnabled("NotConfiguredForAddCopy", true);
            var result = Run(addCopy);

            StringAssert.StartsWith(result.Error.Message, "DataPortal.Fetch failed", "" + result.Error);
        }
    }
}
