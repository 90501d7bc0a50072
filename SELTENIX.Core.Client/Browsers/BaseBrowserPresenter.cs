using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using SELTENIX.Core.Client.Business.DataSets;
using SELTENIX.Core.Client.Business.Interfaces;
using SELTENIX.Core.Client.Business.Scopes;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Interfaces.FreeQuery;

namespace SELTENIX.Core.Client.Business
{
    /// <summary>
    /// Prezenter listy ramy: wiersze typu <see cref="BrowserScope.ScopedType"/> czyta zapytaniem
    /// swobodnym fabryki typu (<see cref="IFreeQueryProvider"/>), złożonym z tabeli typu i warunków
    /// kontekstu danych listy (<see cref="SqlQueryMaker"/>); pokazuje kolumny wyświetlane typu z
    /// dostosowań modułów (<see cref="BusinessDefaults"/>), a po odczycie ustawia się na
    /// <see cref="BrowserScope.UidToSelect"/> i zgłasza ScopeEvent.DataSetLoaded (AfterRefresh, RefreshData); przed pierwszym
    /// odczytem zgłasza BeforeFirstFetch, przed każdym EnterUninteruptibleSection. Bieżący wiersz i jego identyfikator (kolumna
    /// <see cref="IFreeQueryProvider.UidColumnName"/>) podaje DataSet zakresu.
    /// </summary>
    public partial class BaseBrowserPresenter : IPresenter
    {
        /// <summary>Polecenie wyboru bieżącego wiersza (lista wyboru, <see cref="SelectScope"/>).</summary>
        public const string Select = "Select";

        /// <summary>Polecenie ponownego odczytu wierszy.</summary>
        public const string Refresh = "Refresh";

        private BrowserControl view;

        public BaseBrowserPresenter(BrowserControl view)
        {
            this.view = view;
        }

        public IView View
        {
            get { return view; }
            set { view = (BrowserControl)value; }
        }

        public ViewScope Scope { get; set; }

        public BrowserScope BrowserScope
        {
            get { return Scope as BrowserScope; }
        }

        /// <summary>Błąd ostatniego odczytu wierszy (null, gdy się udał).</summary>
        public Exception LastError { get; private set; }

        private IBusinessRegistryService Business
        {
            get { return GinaCoreService.Instance.GetService<IBusinessRegistryService>(); }
        }

        /// <summary>Fabryka typu listy, gdy wykonuje zapytania swobodne (inaczej null).</summary>
        public IFreeQueryProvider FreeQueryProvider
        {
            get { return Business.Factories[BrowserScope.ScopedType] as IFreeQueryProvider; }
        }

        public void Created()
        {
            var provider = FreeQueryProvider;
            var dataSet = new BrowserDataSet(Scope, view.BindingSource, provider == null ? null : provider.UidColumnName)
            {
                DataType = BrowserScope.ScopedType
            };
            Scope.DataSet = dataSet;
            AddCheckColumn(dataSet);
        }

        public void BeforeShow()
        {
        }

        /// <summary>Lista czyta wiersze, gdy już stoi, po obsługach BeforeFirstFetch (także asynchronicznych), które ustawiają jej filtry; błąd obsługi pokazuje zamiast odczytu.</summary>
        public void AfterShow()
        {
            Scope.BeginTriggerEvent(ScopeHandlerNames.BeforeFirstFetch, (o, e) => { if (!e.WhenErrorThenShow()) BeginRefresh(null); });
        }

        public void Dispose()
        {
        }

        [GinaCommand]
        public void cmdRefresh(CommandExecutionContext cec)
        {
            BeginRefresh(cec.CompletedAsyncHandler);
        }

        /// <summary>
        /// Zapytanie listy: tabela typu z warunkami kontekstu danych listy, warunkami zapytania zakresu
        /// (<see cref="MultipleBusinessViewScope.Query"/>, z jego porządkiem wierszy) i warunkami użytych parametrów listy.
        /// </summary>
        public string MakeQuery()
        {
            var query = BrowserScope.Query;
            string where = string.Join(" and ", new[] { query.MakeWhere(), MakeParamsWhere() }.Where(w => !string.IsNullOrEmpty(w)));
            string sql = SqlQueryMaker.MakeQuery(BrowserScope.ScopedType, BrowserScope.DataContext, where, false, false, 0, false, null);
            string orderBy = query.MakeOrderBy();
            return orderBy == null ? sql : sql + " " + orderBy;
        }

        /// <summary>
        /// Czyta wiersze zapytaniem fabryki typu i pokazuje je (albo błąd); <paramref name="finished"/>
        /// dostaje wynik w wątku interfejsu.
        /// </summary>
        public void BeginRefresh(AsyncHandler finished)
        {
            var provider = FreeQueryProvider;
            if (provider == null)
            {
                ShowResult(null, new InvalidOperationException("Typ " + BrowserScope.ScopedType.FullName + " nie ma fabryki z zapytaniami listy"), finished);
                return;
            }
            view.InfoLabel.Text = "...";
            Scope.TriggerEvent(ScopeEvent.EnterUninteruptibleSection);
            EventHandler<EventArgs<object>> read = (o, e) => Sync.Synchronize(() => ShowResult(e.Key as DataTable, e.Error, finished));
            string sql = MakeQuery();
            // Wartości warunków zapytania zakresu i parametrów listy idą jako parametry polecenia SQL.
            var parameters = BrowserScope.Query.Parameters.Concat(paramValues).ToDictionary(p => p.Key, p => p.Value);
            if (parameters.Count == 0)
            {
                provider.BeginExecuteSqlQuery(sql, read);
                return;
            }
            var parameterized = provider as IParameterizedFreeQueryProvider;
            if (parameterized == null)
            {
                ShowResult(null, new NotSupportedException("Fabryka typu " + BrowserScope.ScopedType.FullName + " nie wykonuje zapytań z parametrami"), finished);
                return;
            }
            parameterized.BeginExecuteSqlQuery(sql, parameters, read);
        }

        private void ShowResult(DataTable table, Exception error, AsyncHandler finished)
        {
            LastError = error;
            if (!Scope.IsDisposing && !view.IsDisposed)
            {
                view.BindingSource.DataSource = error == null ? (object)table : null;
                // Siatka czyta kolumny wiązanej listy, gdy się z nią wiąże: po zmianie źródła BindingSource wiąże się z nim ponownie.
                view.Grid.DataSource = null;
                view.Grid.DataSource = view.BindingSource;
                if (error != null)
                    view.InfoLabel.Text = error.Message;
                else
                {
                    view.InfoLabel.Text = table == null ? "" : table.Rows.Count.ToString();
                    view.GridView.BeginUpdate();
                    // Widok z samą kolumną zaznaczenia nie układa sam kolumn wierszy: układa je z pierwszej tabeli.
                    if (view.GridView.Columns.Count == 1) view.GridView.PopulateColumns();
                    ShowDisplayColumns();
                    ShowCheckColumn();
                    view.GridView.EndUpdate();
                    SelectUid();
                    Scope.TriggerEvent(ScopeEvent.DataSetLoaded, ScopeEvent.AfterRefresh, ScopeEvent.RefreshData);
                }
            }
            BrowserScope.UnFreezeAfterFetch();
            if (finished != null) finished(this, error == null ? AsyncArgs.Empty : AsyncArgs.MakeErrorArgs(error));
        }

        /// <summary>Gdy moduł podał kolumny wyświetlane typu, siatka pokazuje tylko je, w ich kolejności.</summary>
        private void ShowDisplayColumns()
        {
            LookupSpecification spec;
            if (!Business.Defaults.LookupDefaults.TryGetValue(BrowserScope.ScopedType, out spec) || spec.PropertyNames.Count == 0)
                return;
            foreach (GridColumn column in view.GridView.Columns)
            {
                int index = spec.PropertyNames.IndexOf(column.FieldName);
                if (index >= 0) column.VisibleIndex = index;
                else column.Visible = false;
            }
        }

        private void SelectUid()
        {
            var select = Scope as BrowserScope;
            var uidColumn = FreeQueryProvider.UidColumnName;
            if (select == null || select.UidToSelect == null || uidColumn == null) return;
            var rows = view.BindingSource.List.OfType<DataRowView>().ToList();
            int position = rows.FindIndex(r => r.Row.Table.Columns.Contains(uidColumn) && Equals(Convert.ToString(r[uidColumn]), Convert.ToString(select.UidToSelect)));
            if (position >= 0) view.BindingSource.Position = position;
        }
    }

    /// <summary>Dane listy ramy: bieżący wiersz i jego identyfikator z kolumny identyfikatora fabryki.</summary>
    public partial class BrowserDataSet : BindingSourceDataSet, IDataSet
    {
        private readonly string uidColumnName;

        public BrowserDataSet(Scope scope, BindingSource bindingSource, string uidColumnName) : base(scope, bindingSource)
        {
            this.uidColumnName = uidColumnName;
        }

        public new object CurrentId
        {
            get
            {
                object uid;
                return TryColumnUid(Current, out uid) ? uid : base.CurrentId;
            }
        }

        /// <summary>Identyfikator wiersza z kolumny identyfikatora (DBNull - null); false, gdy wiersz jej nie ma.</summary>
        private bool TryColumnUid(object row, out object uid)
        {
            uid = null;
            var view = row as DataRowView;
            if (view == null || uidColumnName == null || !view.Row.Table.Columns.Contains(uidColumnName)) return false;
            uid = view[uidColumnName];
            if (uid == DBNull.Value) uid = null;
            return true;
        }
    }
}
