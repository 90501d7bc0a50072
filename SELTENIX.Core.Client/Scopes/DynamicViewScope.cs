using System;
using System.Collections;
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
    public class DynamicViewScope : ViewScope
    {
        public DynamicViewScope(Scope parentScope) : base(parentScope)
        {
        }

        public object BoundObject { get; set; }

        public void BeginRun(AsyncHandler finished)
        {
            Run(new DataView(BoundObject), finished);
        }
    }

    /// <summary>Widok danych: siatka dla list i tabel, siatka właściwości dla pojedynczego obiektu.</summary>
    internal class DataView : UserControl, IView, IDataSet
    {
        private readonly DataViewPresenter presenter;
        private readonly object data;

        public DataView(object data)
        {
            this.data = data;
            Control content;
            if (data is DataTable || (data is IEnumerable && !(data is string)))
            {
                var grid = new DataGridView { AllowUserToAddRows = false };
                grid.DataSource = data is DataTable ? data : ((IEnumerable)data).Cast<object>().ToList();
                content = grid;
            }
            else
                content = new PropertyGrid { SelectedObject = data, ToolbarVisible = false };
            content.Dock = DockStyle.Fill;
            Controls.Add(content);
            presenter = new DataViewPresenter { View = this };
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
                var grid = Controls[0] as DataGridView;
                if (grid == null) return data;
                return grid.CurrentRow == null ? null : grid.CurrentRow.DataBoundItem;
            }
        }
    }

    internal class DataViewPresenter : IPresenter
    {
        public IView View { get; set; }
        public ViewScope Scope { get; set; }
        public void Created() { Scope.DataSet = (IDataSet)View; }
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
        /// głównym); <paramref name="init"/> dostaje zakres widoku (np. by dodać polecenia),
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
            scope.BeginRun(finished ?? AsyncArgs.EmptyHandler);
            if (init != null) init(scope);
            return scope;
        }
    }
}
