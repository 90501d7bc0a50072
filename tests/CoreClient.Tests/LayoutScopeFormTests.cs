using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using SELTENIX.Core.Client.DxGui.UiImplementations;
using SELTENIX.Core.Client.DxGui.UiImplementations.LayoutConfiguration;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Client.Modules;
using SELTENIX.Core.Client.Services;
using SELTENIX.Core.Interfaces;

namespace CoreClient.Tests
{
    /// <summary>The desktop client's layout scope form (011): its command keys, command items and controls' names.</summary>
    [TestClass]
    public class LayoutScopeFormTests : WindowsFormsContextTests
    {
        static ViewScope StartWithProbe()
        {
            var core = SELTENIX.Client.Program.CreateCore(true);
            AsyncArgs started = null;
            new CoreInitiator(core, new InitialUi()).BeginLoadModules(new[] { "SELTENIX.Core.Developer", "CoreClient.Tests" }, (o, e) => started = e);
            Assert.IsNull(started.Error);
            Assert.IsNull(SELTENIX.Client.Program.OpenMainScope(core));
            return core.MainScope;
        }

        static IEnumerable<Control> AllControls(Control parent)
        {
            return parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(AllControls(c)));
        }

        static void Pump()
        {
            for (int i = 0; i < 30; i++) { Application.DoEvents(); System.Threading.Thread.Sleep(10); }
        }

        [TestMethod]
        public void Shortcuts_typed_in_a_view_in_the_main_windows_tabs_run_the_main_scopes_command_but_F2_does_not()
        {
            var main = StartWithProbe();
            main.ViewForm.GetForm().Show();
            main.Commands["CodeGeneratorView"].Execute(); // (its view stands in the main window's tabs, inside the main layout form)
            var editor = AllControls((Control)OpenScope("CodeGenerator").ViewForm).OfType<TextBoxBase>().First();
            ProbeCommands.Runs = 0;

            // The message loop hands a key to the focused control's PreProcessMessage, which asks the forms' ProcessCmdKey first.
            foreach (var shortcut in new[] { Keys.F9, Keys.F2 })
            {
                main.Commands["Probe"].Configuration.Shortcut = shortcut;
                var key = Message.Create(editor.Handle, 0x100 /* WM_KEYDOWN */, (IntPtr)shortcut, IntPtr.Zero);
                editor.PreProcessMessage(ref key);
                Pump();
            }
            Assert.AreEqual(1, ProbeCommands.Runs, "F9 goes on to the main view's command, F2 stays with the view it was typed in");
            main.ViewForm.GetForm().Close();
        }
            static DxLayoutScopeForm OpenCodeGeneratorWindow(out FormScope scope)
        {
            scope = new FormScope(GinaCoreService.Instance.MainScope, "CodeGenerator");
            scope.BeginRun((o, e) => { });
            // (The form loads its layout and wires its command items later, from the message loop.)
            return (DxLayoutScopeForm)scope.ViewForm;
        }

        [TestMethod]
        public void A_command_item_on_a_tab_page_not_selected_when_the_form_is_laid_out_is_wired_to_its_command_too()
        {
            StartWithDeveloperModule(true);
            FormScope scope;
            var form = OpenCodeGeneratorWindow(out scope);
            var tabs = form.layoutControl.Root.AddTabbedGroup();
            tabs.AddTabPage("first");
            var item = new SeltenixLayoutControlItem((DevExpress.XtraLayout.LayoutControlGroup)tabs.AddTabPage("second")) { CommandName = "Close" };
            Assert.AreEqual("first", tabs.SelectedTabPage.Text);
            Pump();

            Assert.IsTrue(scope.Commands["Close"].Invokers.ContainsKey(item), "the item on the second tab is the Close command's invoker");
            form.GetForm().Close();
            GinaCoreService.Instance.MainScope.ViewForm.GetForm().Close();
        }

        [TestMethod]
        public void A_distinct_name_given_to_a_control_before_the_form_has_loaded_its_configuration_is_kept_for_that_load()
        {
            StartWithDeveloperModule(true);
            FormScope scope;
            var form = OpenCodeGeneratorWindow(out scope);
            var editor = form.GetForm().Controls.Find("CodeGenerationFormControl..textclassName", true).Single();
            form.SetControlDistinctName(editor, "Orders");
            Assert.AreEqual("Orders", form.GetControlDistinctName(editor));
            Pump();
            Assert.AreEqual("Orders", form.GetControlDistinctName(editor), "the name stays for the load and the later saves");
            form.GetForm().Close();
            GinaCoreService.Instance.MainScope.ViewForm.GetForm().Close();
        }
            [TestMethod]
        public void A_toolbar_folder_holding_a_folder_lists_the_commands_of_both_once_in_its_drop_down()
        {
            StartWithDeveloperModule(true);
            var file = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Toolbars", "CodeGenerator.xml");
            System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(file));
            System.IO.File.WriteAllText(file, "<Toolbars><Toolbar Name=\"Main\" Type=\"Toolbar\"><Folder Name=\"Tools\">"
                + "<Command Name=\"GenerateForm\" /><Folder Name=\"More\"><Command Name=\"Close\" /></Folder></Folder></Toolbar></Toolbars>");
            try
            {
                FormScope scope;
                var form = OpenCodeGeneratorWindow(out scope);
                var bars = (DevExpress.XtraBars.BarManager)scope.Elements["XtraBars.BarManager"];
                var folder = bars.Items.OfType<DevExpress.XtraBars.BarButtonItem>().Single(i => i.Tag is FolderElement && ((FolderElement)i.Tag).Name == "Tools");
                var listed = ((DevExpress.XtraBars.PopupMenu)folder.DropDownControl).ItemLinks.Cast<DevExpress.XtraBars.BarItemLink>()
                    .Select(l => ((CommandObject)l.Item.Tag).Name).ToList();
                CollectionAssert.AreEqual(new[] { "GenerateForm", "Close" }, listed);
                form.GetForm().Close();
            }
            finally { System.IO.File.Delete(file); }
            GinaCoreService.Instance.MainScope.ViewForm.GetForm().Close();
        }
    }
}
