using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using SELTENIX.Core.Controls.Controls;
using SELTENIX.Core.Controls.FixedProps;

namespace CoreControls.Tests
{
    public class Towar
    {
        public string Nazwa { get; set; }
        public decimal Cena { get; set; }
    }

    /// <summary>An editor whose grid keeps its standard fixed options (as the modules' editors declare it).</summary>
    public class EditorWithGrid : UserControl, IFixedPropertiesProvider
    {
        public readonly GridControl Grid = new GridControl();
        public ICollection<FixedProperties> GetFixedProperties()
        {
            return new List<FixedProperties> { FixedGridProperties.CreateStd(Grid) };
        }
    }

    [TestClass]
    public class GridTests
    {
        [TestMethod]
        public void StandardGridShowsTheBoundRowsAndEditsOnlyColumnsAllowedToBeWritten()
        {
            SELTENIX.Client.Program.CreateCore(false);
            using (var form = new Form())
            {
                var grid = new GinaGridControl { Dock = DockStyle.Fill };
                form.Controls.Add(grid);
                grid.DataSource = new List<Towar> { new Towar { Nazwa = "Śruba", Cena = 2 }, new Towar { Nazwa = "Nakrętka", Cena = 1 } };
                form.Show();

                var rows = grid.Controls.OfType<DataGridView>().Single().Rows.Cast<DataGridViewRow>();
                CollectionAssert.AreEqual(new[] { "Śruba", "Nakrętka" }, rows.Select(r => r.Cells.Cast<DataGridViewCell>().Single(c => c.OwningColumn.HeaderText == "Nazwa").FormattedValue).ToArray());

                var view = (GinaGridView)grid.MainView;
                view.ColumnPermissions[view.Columns["Cena"]] = new ColumnPermissionStatus { Show = true, Read = true, Write = false };
                view.FocusedColumn = view.Columns["Cena"];
                view.ShowEditor();
                Assert.IsNull(view.ActiveEditor, "no write permission: no editor");
                view.FocusedColumn = view.Columns["Nazwa"];
                view.ShowEditor();
                Assert.IsNotNull(view.ActiveEditor);
            }
        }

        [TestMethod]
        public void RestoringFixedOptionsOnlyBringsBackTheFixedOnes()
        {
            var editor = new EditorWithGrid();
            var view = (GridView)editor.Grid.MainView;
            view.OptionsBehavior.ReadOnly = true;
            view.OptionsView.ShowFooter = true;
            var controller = new FixedPropertiesController();
            controller.ReadFixedProperties(editor);
            controller.Preserve(editor.Grid);

            // A saved layout loaded later changes both options.
            view.OptionsBehavior.ReadOnly = false;
            view.OptionsView.ShowFooter = false;
            controller.AssignPreserved(editor.Grid, true);
            Assert.IsTrue(view.OptionsBehavior.ReadOnly, "whether rows are editable is fixed");
            Assert.IsFalse(view.OptionsView.ShowFooter, "the footer is not fixed: the layout's choice stays");

            controller.AssignPreserved(editor.Grid, false);
            Assert.IsTrue(view.OptionsView.ShowFooter);
        }
    }
}
