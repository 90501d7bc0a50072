using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Client.UiTargets;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.Core.Client.Scopes
{
    /// <summary>
    /// Zakres widoku danych zbudowanego dla dowolnego obiektu (<see cref="BoundObject"/>):
    /// właściwości obiektu albo wiersze listy / tabeli.
    /// </summary>
    public partial class DynamicViewScope : ViewScope
    {
        public DynamicViewScope(Scope parentScope) : base(parentScope)
        {
        }

        public object BoundObject { get; set; }

        /// <summary>Obiekty pokazane w widoku po nazwie (gdy nie podano <see cref="BoundObject"/>).</summary>
        public ExtendedDictionary<string, BoundItem> BoundItems
        {
            get { return boundItems; }
        }
        private readonly ExtendedDictionary<string, BoundItem> boundItems = new ExtendedDictionary<string, BoundItem>();

        public void AddBoundItem(string name, object value)
        {
            BoundItems[name] = new BoundItem { Name = name, BoundObject = value };
        }

        public void BeginRun(AsyncHandler finished)
        {
            if (BoundObject == null && BoundItems.Count == 1)
                BoundObject = BoundItems.Values.First().BoundObject;
            Run(BoundObject == null && BoundItems.Count > 1 ? new DataView(BoundItems.Values) : new DataView(BoundObject), finished);
        }
    }

    /// <summary>Obiekt pokazany w widoku danych pod nazwą.</summary>
    public partial class BoundItem
    {
        public string Name { get; set; }
        public object BoundObject { get; set; }
    }

    /// <summary>Widok danych: siatka dla list i tabel, siatka właściwości dla pojedynczego obiektu.</summary>
    internal partial class DataView : UserControl, IView, IDataSet
    {
        private readonly DataViewPresenter presenter;
        private readonly object data;

        public DataView(object data)
        {
            this.data = data;
            Controls.Add(MakeContent(data));
            presenter = new DataViewPresenter { View = this };
        }

        /// <summary>Kilka obiektów: każdy na swojej zakładce (nazwa obiektu).</summary>
        public DataView(IEnumerable<BoundItem> items)
        {
            var tabs = new TabControl { Dock = DockStyle.Fill };
            foreach (var item in items)
            {
                var page = new TabPage(item.Name);
                page.Controls.Add(MakeContent(item.BoundObject));
                tabs.TabPages.Add(page);
            }
            Controls.Add(tabs);
            presenter = new DataViewPresenter { View = this };
        }

        private static Control MakeContent(object data)
        {
            Control content;
            if (data is DataTable || (data is IEnumerable && !(data is string)))
            {
                // Lista jest wiązana sama: jej typ elementu daje kolumny, a gdy pozwala dopisywać - wiersz nowy.
                var grid = new ListGrid { AllowUserToAddRows = data is IBindingList && ((IBindingList)data).AllowNew };
                // Mono's DataGridView edits a list that is no IBindingList only through a BindingSource.
                grid.DataSource = data is DataTable || data is IBindingList ? data : data is IList ? new BindingSource(data, null) : (object)((IEnumerable)data).Cast<object>().ToList();
                content = grid;
            }
            else
                content = new PropertyGrid { SelectedObject = data, ToolbarVisible = false };
            content.Dock = DockStyle.Fill;
            return content;
        }

        public IPresenter IPresenter
        {
            get { return presenter; }
        }

        /// <summary>Bieżący wiersz siatki albo pokazany obiekt.</summary>
        public object Current
        {
            get
            {
                var matrix = Controls[0] as DevExpress.XtraGrid.GridControl;
                if (matrix != null) return ((DevExpress.XtraGrid.Views.Base.ColumnView)matrix.MainView).GetFocusedRow();
                var grid = Controls[0] as DataGridView;
                if (grid == null) return data;
                return grid.CurrentRow == null ? null : grid.CurrentRow.DataBoundItem;
            }
        }

        public object CurrentId
        {
            get { var uid = Current as IUid; return uid == null ? null : uid.Uid; }
        }
    }

    /// <summary>
    /// Siatka listy widoku danych. Mono nie dopisuje do wiązanej listy wiersza wpisanego w wierszu nowym
    /// (wpisany wiersz zostaje poza listą, a nowy obiekt dodaje przy wejściu w wiersz nowy): wpisane
    /// wartości trafiają tu do obiektu dodanego do listy (AddNew), gdy siatka uzna wiersz za dodany.
    /// </summary>
    internal partial class ListGrid : DataGridView
    {
        private readonly Dictionary<int, string> typed = new Dictionary<int, string>();

        protected override void OnCellValidating(DataGridViewCellValidatingEventArgs e)
        {
            base.OnCellValidating(e);
            if (Rows[e.RowIndex].DataBoundItem == null && !string.IsNullOrEmpty(e.FormattedValue as string))
                typed[e.ColumnIndex] = (string)e.FormattedValue;
        }

        protected override void OnUserAddedRow(DataGridViewRowEventArgs e)
        {
            if (typed.Count == 0)
            {
                if (Type.GetType("Mono.Runtime") == null) base.OnUserAddedRow(e);
                return;
            }
            var list = (IBindingList)DataSource;
            var item = list.AddNew();
            foreach (var value in typed)
            {
                var property = TypeDescriptor.GetProperties(item)[Columns[value.Key].DataPropertyName];
                property.SetValue(item, property.Converter.ConvertFromString(value.Value));
            }
            typed.Clear();
            // Wiersz wpisany (poza listą) znika, gdy siatka wiąże listę na nowo; bieżąca zostaje kolumna.
            BeginInvoke((MethodInvoker)(() =>
            {
                var column = Math.Max(CurrentCellAddress.X, 0);
                DataSource = null;
                DataSource = list;
                CurrentCell = Rows[list.IndexOf(item)].Cells[column];
            }));
        }
    }

    internal partial class DataViewPresenter : IPresenter
    {
        public IView View { get; set; }
        public ViewScope Scope { get; set; }
        public void Created()
        {
            if (((Control)View).Controls.Count == 0) ((DataView)View).ShowMatrix(Scope);
            Scope.DataSet = (IDataSet)View;
        }
        public void BeforeShow() { }
        public void AfterShow() { }
        public void Dispose() { }
    }
}

namespace SELTENIX.Core.Client.Interfaces
{
    public static partial class ObjectExtensions
    {
        /// <summary>
        /// Pokazuje obiekt w widoku danych o nazwie <paramref name="name"/> (okno nad oknem
        /// głównym); <paramref name="init"/> dostaje zakres widoku, nim ten ruszy (np. by dodać polecenia),
        /// <paramref name="finished"/> - wynik po zamknięciu widoku.
        /// </summary>
        public static ViewScope BeginShowEx(this object value, string name, AsyncHandler finished, Action<ViewScope> init = null)
        {
            var scope = new SELTENIX.Core.Client.Scopes.DynamicViewScope(GinaCoreService.Instance.MainScope)
            {
                DistinctName = name,
                UiTarget = ModalTarget.Main,
                BoundObject = value
            };
            if (init != null) init(scope);
            scope.BeginRun(finished ?? AsyncArgs.EmptyHandler);
            return scope;
        }
    }
}
