using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Csla;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using Microsoft.VisualStudio.TestTools.UnitTesting;
using SELTENIX.Core.Client.Business;
using SELTENIX.Core.Client.Business.Interfaces;
using SELTENIX.Core.Client.Business.Scopes;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Client.Modules;
using SELTENIX.Core.Controls.Params;
using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Interfaces.Params;

namespace CoreClient.Tests
{
    public class Magazyn : IBusinessElement, IUid
    {
        public long Id;
        public Guid Guid { get; set; }
        public object Uid { get { return Id; } }
        public string LookupText { get { return "M" + Id; } }
        public bool IsNew { get { return false; } }
        public bool IsEntityDirty() { return false; }
    }

    /// <summary>A module's factory of warehouses: the list's query reads the rows the test holds.</summary>
    public class MagazynFactory : IBusinessObjectFactory, IFreeQueryProvider, IParameterizedFreeQueryProvider
    {
        public static readonly List<Magazyn> Rows = new List<Magazyn>();
        /// <summary>The queries of the fetches, in order.</summary>
        public static readonly List<string> Queries = new List<string>();
        /// <summary>The parameters of the last query that had any.</summary>
        public static IDictionary<string, object> Parameters;
        public Type FactorizedType { get { return typeof(Magazyn); } }
        public IBusinessElement New() { return new Magazyn(); }
        public void BeginFetch(object uid, EventHandler<DataPortalResult<IBusinessElement>> handler)
        {
            handler(this, new DataPortalResult<IBusinessElement>(Rows.Single(s => Equals(s.Id, uid)), null, null));
        }
        public void BeginDelete(object uidToDelete, EventHandler<DataPortalResult<IBusinessElement>> handler) { }
        public SELTENIX.Core.Interfaces.Schema.ITable Schema { get { return null; } }
        public string UidColumnName { get { return "Id"; } }
        public Guid BeginExecuteSqlQuery(string sqlQuery, EventHandler<EventArgs<object>> callback)
        {
            Queries.Add(sqlQuery);
            var table = new DataTable();
            table.Columns.Add("Id", typeof(long));
            table.Columns.Add("Guid", typeof(Guid));
            foreach (var row in Rows) table.Rows.Add(row.Id, row.Guid);
            callback(this, new EventArgs<object> { Key = table });
            return Guid.NewGuid();
        }
        public Guid BeginExecuteSqlQuery(string sqlQuery, IDictionary<string, object> parameters, EventHandler<EventArgs<object>> callback)
        {
            Parameters = parameters;
            return BeginExecuteSqlQuery(sqlQuery, callback);
        }
    }

    class ParamsParent : IParentOperations
    {
        public ParEditWrapper Wrapper;
        public ParEditWrapper GetCurrentWrapper() { return Wrapper; }
        public void ShowEditor() { }
        public void CloseEditor() { }
        public void RefreshData() { }
    }

    [TestClass]
    public class BrowserCheckTests
    {
        static void Pump(Func<bool> until)
        {
            var sw = Stopwatch.StartNew();
            while (!until() && sw.ElapsedMilliseconds < 3000) { Application.DoEvents(); Thread.Sleep(10); }
        }

        [TestMethod]
        public void Rows_ticked_in_the_pick_list_grid_become_the_parameter_value_with_their_guids()
        {
            var core = SELTENIX.Client.Program.CreateCore(false);
            var business = core.GetService<IBusinessRegistryService>();
            business.RegBusinessType<Magazyn>();
            business.Factories[typeof(Magazyn)] = new MagazynFactory();
            SelectScope picker = null;
            core.ScopeBeginsRunning += (o, e) => picker = picker ?? o as SelectScope;
            MagazynFactory.Rows.Clear();
            for (int i = 7; i <= 9; i++) MagazynFactory.Rows.Add(new Magazyn { Id = i, Guid = Guid.NewGuid() });
            var previous = Sync.Context;
            Sync.Context = new WindowsFormsSynchronizationContext();
            try
            {
                // The parameter editor's button opens the list of warehouses as the program does.
                var op = new MultipleBoParamOperator { Name = "Magazyny", BoType = typeof(Magazyn) };
                var parent = new ParamsParent();
                parent.Wrapper = new ParEditWrapper { Operator = op };
                var item = (RepositoryItemPopupContainerEdit)ParamEditorsMaker.Make(parent.Wrapper, parent, new Scope(null) { IsMainScope = true });
                var edit = (PopupContainerEdit)item.CreateEditor();
                edit.PerformClick(edit.Properties.Buttons[0]);
                Pump(() => picker != null && picker.DataSet != null && picker.DataSet.Current != null);

                // The user ticks the first and the last row in the grid's check column (a click on its cell flips its value).
                var grid = ((BrowserControl)picker.View).GridView;
                var column = grid.Columns.ColumnByName("colZaznaczony");
                foreach (var row in new[] { 0, 2, 1, 1 })
                    grid.SetRowCellValue(row, column, !(bool)grid.GetRowCellValue(row, column));
                Assert.AreEqual(true, grid.GetRowCellValue(2, column));
                Assert.AreEqual(false, grid.GetRowCellValue(1, column));

                picker.InputCommands.Values.Single(c => c.Name == "Select").Execute();
                Pump(() => op.Value != null);

                Assert.AreEqual("7,9", op.Value);
                Assert.AreEqual("'" + MagazynFactory.Rows[0].Guid + "','" + MagazynFactory.Rows[2].Guid + "'", op.Guids);
            }
            finally
            {
                Sync.Context = previous;
            }
        }
    }

    /// <summary>011's and 013's grid commands on the framework's list.</summary>
    [TestClass]
    public class BrowserGridCommandsTests : WindowsFormsContextTests
    {
        [TestMethod]
        public void ConfigureGridColumns_on_a_list_opens_on_the_columns_of_its_grid()
        {
            var core = StartWithDeveloperModule(true);
            var business = core.GetService<IBusinessRegistryService>();
            business.RegBusinessType<Magazyn>();
            business.Factories[typeof(Magazyn)] = new MagazynFactory();
            var list = new BrowserScope(core.MainScope) { ScopedType = typeof(Magazyn) };
            list.BeginRun((o, e) => { });
            var grid = ((BrowserControl)list.View).GridView;
            for (int i = 0; i < 300 && grid.Columns.Count < 2; i++) { Application.DoEvents(); Thread.Sleep(10); }

            // (With no grid found the command says so in a box, which would wait for the user.)
            var boxMaker = MsgBox.BoxMaker;
            MsgBox.BoxMaker = () => { throw new AssertFailedException("the command found no grid"); };
            try { list.Commands["ConfigureGridColumns"].Execute((o, e) => { }); }
            finally { MsgBox.BoxMaker = boxMaker; }
            var columns = (SELTENIX.Core.Client.Scopes.DynamicViewScope)OpenScope("GridColumnsConfiguration");
            Assert.AreSame(grid.Columns, columns.BoundObject);
            CollectionAssert.AreEqual(new[] { "Zaznaczony", "Id", "Guid" }, grid.VisibleColumns.Cast<DevExpress.XtraGrid.Columns.GridColumn>().Select(c => c.FieldName).ToList());

            // The user unticks Guid's Visible: the column leaves the grid.
            var edit = ((Control)columns.View).Controls.OfType<DataGridView>().Single();
            edit.CurrentCell = edit.Rows[2].Cells["Visible"];
            Assert.IsTrue(edit.BeginEdit(true), "the columns' list takes an edit");
            ((IDataGridViewEditingCell)edit.CurrentCell).EditingCellFormattedValue = false;
            edit.EndEdit();
            CollectionAssert.AreEqual(new[] { "Zaznaczony", "Id" }, grid.VisibleColumns.Cast<DevExpress.XtraGrid.Columns.GridColumn>().Select(c => c.FieldName).ToList());
            columns.ViewForm.GetForm().Close();
            list.ViewForm.GetForm().Close();
        }
    }
}
