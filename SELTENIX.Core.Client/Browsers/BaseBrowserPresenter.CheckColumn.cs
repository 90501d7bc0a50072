using System.Linq;
using DevExpress.Data;
using DevExpress.XtraGrid.Columns;

namespace SELTENIX.Core.Client.Business
{
    public partial class BaseBrowserPresenter
    {
        private GridColumn checkColumn;

        /// <summary>
        /// Kolumna zaznaczenia na początku siatki (niezwiązana): kliknięcie jej komórki zaznacza albo odznacza wiersz w danych listy,
        /// a komórki pokazują zaznaczenie danych (też po ponownym odczycie wierszy). Lista zaznacza po otwarciu
        /// <see cref="Scopes.BrowserScope.UidsToCheck"/>.
        /// </summary>
        private void AddCheckColumn(BrowserDataSet dataSet)
        {
            checkColumn = new GridColumn { Name = "colZaznaczony", FieldName = "Zaznaczony", UnboundType = UnboundColumnType.Boolean, Width = 24, Visible = true };
            checkColumn.OptionsColumn.ShowCaption = false;
            view.GridView.Columns.Add(checkColumn);
            view.GridView.CustomUnboundColumnData += (o, e) =>
            {
                if (e.Column != checkColumn) return;
                if (e.IsGetData) e.Value = dataSet.IsChecked(e.Row);
                else dataSet.SetChecked(e.Row, Equals(e.Value, true));
            };
            dataSet.CheckedChanged += (o, e) => { if (!view.IsDisposed) view.GridView.Invalidate(); };
            if (BrowserScope.UidsToCheck != null)
                dataSet.BeginCheckUids(BrowserScope.UidsToCheck, null);
        }

        /// <summary>
        /// Kolumna zaznaczenia staje pierwsza przed kolumnami wyświetlanymi (dodana znowu, gdy siatka ułożyła kolumny wierszy od nowa);
        /// tylko ją można zmieniać.
        /// </summary>
        private void ShowCheckColumn()
        {
            var columns = view.GridView.Columns;
            if (!columns.Contains(checkColumn)) columns.Insert(0, checkColumn);
            var shown = view.GridView.VisibleColumns.Cast<GridColumn>().Where(c => c != checkColumn).ToList();
            checkColumn.VisibleIndex = 0;
            for (int i = 0; i < shown.Count; i++) shown[i].VisibleIndex = i + 1;
            foreach (GridColumn column in columns) column.OptionsColumn.AllowEdit = column == checkColumn;
        }
    }
}
