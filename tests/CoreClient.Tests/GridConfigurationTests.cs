using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using SELTENIX.Core.Client.DxGui.UiImplementations;
using SELTENIX.Core.Client.Interfaces;

namespace CoreClient.Tests
{
    /// <summary>A grid's configuration in the layout form: its columns saved, and loaded when its view opens.</summary>
    [TestClass]
    public class GridConfigurationTests : WindowsFormsContextTests
    {
        /// <summary>013's code editor: its module grid stands in the layout form's layout.</summary>
        static GridControl OpenMultiCodeEditor(out DxLayoutScopeForm form)
        {
            var scope = new FormScope(GinaCoreService.Instance.MainScope, "MultiCodeEditor");
            scope.Elements["Code"] = "class A { }";
            scope.BeginRun((o, e) => { });
            // (The form loads its controls' configuration after it has shown them, from the message loop.)
            for (int i = 0; i < 20; i++) { Application.DoEvents(); System.Threading.Thread.Sleep(10); }
            form = (DxLayoutScopeForm)scope.ViewForm;
            return (GridControl)form.Controls.Find("MultiCodeEditorControl..gridControl", true).Single();
        }

        [TestMethod]
        public void A_grids_columns_saved_by_the_layout_form_at_close_are_loaded_when_its_view_opens_again()
        {
            StartWithDeveloperModule(true);
            DxLayoutScopeForm form;
            var grid = OpenMultiCodeEditor(out form);
            var column = ((GridView)grid.MainView).Columns["Name"];
            Assert.IsTrue(column.Visible);
            column.Visible = false;
            // (The form saves the changed grid as it closes.)
            form.GetForm().Close();

            grid = OpenMultiCodeEditor(out form);
            Assert.IsFalse(((GridView)grid.MainView).Columns["Name"].Visible, "the saved layout hides the column again");
            form.GetForm().Close();
            GinaCoreService.Instance.MainScope.ViewForm.GetForm().Close();
        }
    }
}
