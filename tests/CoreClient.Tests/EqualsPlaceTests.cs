using System;
using System.Linq;
using System.Windows.Forms;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using SELTENIX.Core.Client.DxGui.UiImplementations;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Client.Modules;
using SELTENIX.Core.Client.Services;
using SELTENIX.Core.Client.UiTargets;
using SELTENIX.Core.Interfaces;

namespace CoreClient.Tests
{
    /// <summary>Views placed "equal" (EqualsTarget): in the main window's tabs and inside their parent's window.</summary>
    [TestClass]
    public class EqualsPlaceTests : WindowsFormsContextTests
    {
        [TestMethod]
        public void A_view_placed_in_the_main_windows_tabs_has_its_command_bar_and_active_scope_and_its_Close_removes_the_tab()
        {
            var main = StartWithDeveloperModule(true).MainScope;
            main.ViewForm.GetForm().Show();
            var tabs = (TabControl)((SELTENIX.Core.Client.GuiPlaces.EqualsPlace)GinaCoreService.Instance.Elements["MainEqualsPlace"]).GetEqualsControl();
            var before = tabs.TabPages.Count;
            main.Commands["CodeGeneratorView"].Execute(); // (013's command opens its view with UiTarget = EqualsTarget.Main)

            var generator = OpenScope("CodeGenerator");
            var page = tabs.TabPages[before];
            Assert.AreSame(generator.ViewForm, page.Controls.OfType<DxLayoutScopeForm>().Single(), "the view stands in a new tab in its layout form");
            var bar = ((DxLayoutScopeForm)generator.ViewForm).mainCommandsPlacesController.commandButtons[generator.Commands["GenerateForm"]];
            Assert.IsTrue(bar.Links.Count > 0, "the view's command stands in its bar");

            page.SelectNextControl(page, true, true, true, true); // (the user works in the view)
            generator.Commands["Close"].Execute();
            Assert.AreEqual(before, tabs.TabPages.Count, "Close removes the tab");
            tabs.Refresh();
            Assert.IsFalse(GinaCoreService.Instance.ActiveScopes.Contains(generator));
            Assert.IsFalse(main.ViewForm.GetForm().IsDisposed, "the main window stays");
            main.ViewForm.GetForm().Close();
        }

        [TestMethod]
        public void Closing_the_last_tab_while_a_cell_of_its_grid_is_edited_keeps_the_main_window()
        {
            var main = StartWithDeveloperModule(true).MainScope;
            main.ViewForm.GetForm().Show();
            var tabs = (TabControl)((SELTENIX.Core.Client.GuiPlaces.EqualsPlace)GinaCoreService.Instance.Elements["MainEqualsPlace"]).GetEqualsControl();
            var before = tabs.TabPages.Count;
            main.Commands["FormScopesView"].Execute();
            var matrix = OpenScope("DataMatrix");
            var grid = (DevExpress.XtraGrid.Views.Grid.GridView)((Control)matrix.View).Controls.OfType<DevExpress.XtraGrid.GridControl>().Single().MainView;
            grid.GridControl.Select();
            grid.FocusedRowHandle = 0;
            grid.ShowEditor(); // (a click on a focused cell)
            Assert.IsTrue(grid.IsEditing);

            matrix.Commands["Close"].Execute();
            Assert.AreEqual(before, tabs.TabPages.Count, "Close removes the tab");
            tabs.Refresh();
            main.ViewForm.GetForm().Close();
        }

        [TestMethod]
        public void Closing_the_selected_tab_before_the_last_shows_the_tab_selected_after_it()
        {
            var main = StartWithDeveloperModule(true).MainScope;
            main.ViewForm.GetForm().Show();
            var tabs = (TabControl)((SELTENIX.Core.Client.GuiPlaces.EqualsPlace)GinaCoreService.Instance.Elements["MainEqualsPlace"]).GetEqualsControl();
            main.Commands["CodeGeneratorView"].Execute();
            var first = OpenScope("CodeGenerator");
            main.Commands["CodeGeneratorView"].Execute();
            tabs.SelectedTab = (TabPage)((Control)first.ViewForm).Parent;

            first.Commands["Close"].Execute();
            Assert.IsTrue(tabs.SelectedTab.Visible, "the tab selected after the closed one shows its view");
            main.ViewForm.GetForm().Close();
        }

        [TestMethod]
        public void A_list_with_no_title_of_its_own_is_titled_in_its_tab_with_its_business_types_localized_name()
        {
            var main = StartWithDeveloperModule(true).MainScope;
            var business = GinaCoreService.Instance.GetService<SELTENIX.Core.Client.Business.Interfaces.IBusinessRegistryService>();
            business.RegBusinessType<Magazyn>();
            business.Factories[typeof(Magazyn)] = new MagazynFactory();
            Ops.Localizator.SetLocalizationValue("BusinessTypeNameN", null, "Magazyn", "Magazyny");
            var list = new SELTENIX.Core.Client.Business.Scopes.BrowserScope(main) { ScopedType = typeof(Magazyn), DefaultUiTarget = EqualsTarget.Main };
            list.BeginRun(AsyncArgs.EmptyHandler);

            Assert.AreEqual("Magazyny", ((Control)list.ViewForm).Parent.Text);
            main.ViewForm.GetForm().Close();
        }

        [TestMethod]
        public void A_view_placed_inside_its_parent_below_stands_in_the_bottom_place_of_the_parents_window()
        {
            var main = StartWithDeveloperModule(true).MainScope;
            main.Commands["UruchomKod"].Execute();
            var executor = OpenScope("CodeExecutor");
            new FormScope(executor, "CodeGenerator") { UiTarget = EqualsTarget.InsideParentBelow }.BeginRun(AsyncArgs.EmptyHandler);

            var generator = OpenScope("CodeGenerator");
            var below = (TabControl)((SELTENIX.Core.Client.GuiPlaces.EqualsPlace)((DxLayoutScopeForm)executor.ViewForm).GetInsideParentPlace("InsideParentBelow")).GetEqualsControl();
            Assert.AreSame(generator.ViewForm, below.TabPages.Cast<TabPage>().SelectMany(p => p.Controls.OfType<DxLayoutScopeForm>()).Single());
            Assert.AreSame(executor.ViewForm.GetForm(), generator.ViewForm.GetForm());
            executor.ViewForm.GetForm().Close();
            Assert.IsFalse(GinaCoreService.Instance.ActiveScopes.Contains(generator), "it closes with its parent's window");
            main.ViewForm.GetForm().Close();
        }
    }
}
