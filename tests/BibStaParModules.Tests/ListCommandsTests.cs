using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using SELTENIX.Core.Client.Business.DataSets;
using SELTENIX.Core.Client.Business.Scopes;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Client.Modules;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Biblioteka.BO;
using SELTENIX.ERP.Sta.BO;

namespace BibStaParModules.Tests
{
    /// <summary>A row of a list with a status column.</summary>
    public class Wiersz : IUid
    {
        public long Id { get; set; }
        public string NazwaStatusu { get; set; }
        public object Uid { get { return Id; } }
    }

    /// <summary>Commands of the statuses (067) and library (019) modules run on a list and on their dialogs.</summary>
    [TestClass]
    public class ListCommandsTests
    {
        static GinaCoreService core;

        static void Start(string module)
        {
            core = ModuleStartTests.Start(module);
            // The client's settings as the configurations module installs them for the modules.
            Ops.Configurations = core.GetService<IConfigurations>();
        }

        static BrowserScope Lista(System.Type type, object current)
        {
            var main = new Scope(null) { IsMainScope = true };
            var list = new BrowserScope(main) { ScopedType = type };
            // The list's own standard commands (the list view registers them).
            foreach (var name in new[] { "Add", "AddCopy", "Update", "Refresh" })
                list.Commands.Add(new CommandObject(name, cec => cec.Finished()) { Scope = list });
            var source = new BindingSource { DataSource = new List<object> { current } };
            list.DataSet = new BindingSourceDataSet(list, source);
            list.RegisterCommands();
            return list;
        }

        static T OpenedScope<T>(System.Func<T, bool> which) where T : Scope
        {
            return core.ActiveScopes.OfType<T>().LastOrDefault(which);
        }

        static AsyncArgs Run(CommandObject command)
        {
            var done = new ManualResetEvent(false);
            AsyncArgs result = null;
            command.Execute((o, e) => { result = e; done.Set(); });
            for (int i = 0; i < 200 && !done.WaitOne(50); i++) Application.DoEvents();
            Assert.IsNotNull(result, command.Name + " did not finish");
            return result;
        }

        [TestMethod]
        public void Status_command_of_a_list_opens_the_status_dialog_for_the_focused_record()
        {
            Start("SELTENIX.ERP.Sta");
            var list = Lista(typeof(Wiersz), new Wiersz { Id = 42, NazwaStatusu = "Nowy" });
            list.Commands["UstawStatus"].Execute();
            var dialog = OpenedScope<FormScope>(s => s.Name == "UstawStatus");
            Assert.IsNotNull(dialog, "the status dialog is not open");
            Assert.AreEqual("Wiersz", dialog.Elements["NazwaTabeli"]);
            CollectionAssert.AreEqual(new List<long> { 42 }, (List<long>)dialog.Elements["IdList"]);
        }

        [TestMethod]
        public void Status_dialog_sets_the_chosen_status_on_every_record_through_ZmienStatusy()
        {
            Start("SELTENIX.ERP.Sta");
            var dialog = new FormScope(new Scope(null) { IsMainScope = true }, "UstawStatus");
            dialog.Elements["NazwaTabeli"] = "hanDokumentHandlowy";
            dialog.Elements["IdList"] = new List<long> { 1, 2 };
            dialog.BeginRun((o, e) => { });
            ((staStatusRekordu)dialog.DataSet.Current).IdStatusu = 7;
            // No database here: the first record's status entry is read (and fails) inside ZmienStatusy.
            var error = Run(dialog.Commands["SaveAndClose"]).Error;
            Assert.IsNotNull(error);
            StringAssert.Contains(error.ToString(), "ZmienStatusy.DataPortal_Execute");
            Assert.IsFalse(dialog.IsDisposing, "the dialog closed although the status was not saved");
        }

        [TestMethod]
        public void Dropped_file_is_opened_as_a_new_library_file_in_its_editor()
        {
            var path = Path.Combine(Path.GetTempPath(), "modrest-plik.txt");
            File.WriteAllText(path, "abc");
            Start("SELTENIX.ERP.Biblioteka");
            var list = Lista(typeof(bibElement), null);
            list.Elements["FilesFromDragDrop"] = new[] { path };
            AsyncArgs failed = null;
            list.Commands["BibliotekaDodajPlik"].Execute((o, e) => failed = e);
            Assert.IsNull(failed == null ? null : failed.Error, failed == null ? "" : failed.Error.ToString());
            var editor = OpenedScope<InsertScope>(s => s.ParentScope == list);
            Assert.IsNotNull(editor, "the file editor is not open");
            var plik = (bibPlik)editor.DataSet.Current;
            Assert.AreEqual("modrest-plik.txt", plik.NazwaPliku);
            Assert.AreEqual(3, plik.RozmiarPliku);
            Assert.AreEqual(TypElementuEnum.PlikBinarny, plik.TypElementu);
        }

        [TestMethod]
        public void The_library_lists_Delete_hidden_after_its_bar_is_built_leaves_the_bar()
        {
            Start("SELTENIX.ERP.Biblioteka");
            var list = new BrowserScope(new Scope(null) { IsMainScope = true }) { ScopedType = typeof(bibElement) };
            bool run = false;
            list.OnAfterRun += (o, e) => run = true;
            list.BeginRun((o, e) => { });
            for (int i = 0; i < 200 && !run; i++) { Application.DoEvents(); Thread.Sleep(50); }
            // 019 hides Delete once the list has run; its bar was built before, with a button for it.
            var buttons = list.Commands["Delete"].Invokers.Keys.OfType<DevExpress.XtraBars.BarItem>().ToList();
            Assert.IsTrue(run && buttons.Count > 0, "the list has run with Delete in its bar");
            Assert.IsTrue(buttons.All(b => b.Visibility == DevExpress.XtraBars.BarItemVisibility.Never), "Delete stays in the bar");
            list.ViewForm.GetForm().Close();
        }

        [TestMethod]
        public void Download_of_the_library_list_follows_the_row_that_becomes_current()
        {
            Start("SELTENIX.ERP.Biblioteka");
            var list = new BrowserScope(new Scope(null) { IsMainScope = true }) { ScopedType = typeof(bibElement) };
            list.BeginRun((o, e) => { });
            var presenter = (SELTENIX.Core.Client.Business.BaseBrowserPresenter)list.Presenter;
            // No database here: the first read fails and leaves the list empty.
            for (int i = 0; i < 200 && presenter.LastError == null; i++) { Application.DoEvents(); Thread.Sleep(50); }
            var download = list.Commands["PobierzPlikNaDysk"];
            Assert.AreEqual(GinaCommandStatus.Disabled, download.GetStatusByCause("niedostepna"), "no row: nothing to download");
            var rows = new System.Data.DataTable();
            rows.Columns.Add("IdElementu", typeof(long));
            rows.Columns.Add("IdTypuElementu", typeof(int));
            rows.Rows.Add(5L, 1);
            ((SELTENIX.Core.Client.Business.BrowserControl)list.View).BindingSource.DataSource = rows;
            Assert.AreEqual(GinaCommandStatus.Enabled, download.GetStatusByCause("niedostepna"), "a file row became current but its download stays off");
            list.ViewForm.GetForm().Close();
        }
    }
}
