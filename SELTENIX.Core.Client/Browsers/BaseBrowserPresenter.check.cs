using System.Windows.Forms;

namespace SELTENIX.Core.Client.Business
{
    public partial class BaseBrowserPresenter
    {
        private DataGridViewCheckBoxColumn checkColumn;

        /// <summary>
        /// Kolumna zaznaczenia na początku siatki: kliknięcie jej komórki zaznacza albo odznacza wiersz w danych listy,
        /// a komórki pokazują zaznaczenie danych (też po ponownym odczycie wierszy). Lista zaznacza po otwarciu
        /// <see cref="Scopes.BrowserScope.UidsToCheck"/>.
        /// </summary>
        private void AddCheckColumn(BrowserDataSet dataSet)
        {
            checkColumn = new DataGridViewCheckBoxColumn { Name = "colZaznaczony", HeaderText = "", Width = 24 };
            view.Grid.Columns.Insert(0, checkColumn);
            view.Grid.CellClick += (o, e) =>
            {
                if (e.ColumnIndex == checkColumn.Index && e.RowIndex >= 0)
                {
                    var row = view.Grid.Rows[e.RowIndex].DataBoundItem;
                    dataSet.SetChecked(row, !dataSet.IsChecked(row));
                }
            };
            view.Grid.DataBindingComplete += (o, e) => ShowChecks(dataSet);
            // Siatka Mono po sortowaniu buduje wiersze od nowa bez DataBindingComplete.
            view.BindingSource.ListChanged += (o, e) => { if (e.ListChangedType == System.ComponentModel.ListChangedType.Reset) ShowChecks(dataSet); };
            dataSet.CheckedChanged += (o, e) => ShowChecks(dataSet);
            if (BrowserScope.UidsToCheck != null)
                dataSet.BeginCheckUids(BrowserScope.UidsToCheck, null);
        }

        /// <summary>Kolumna zaznaczenia zostaje widoczna i pierwsza, gdy lista ułożyła kolumny wyświetlane typu.</summary>
        private void ShowCheckColumn()
        {
            checkColumn.Visible = true;
            checkColumn.DisplayIndex = 0;
            ShowChecks((BrowserDataSet)Scope.DataSet);
        }

        private void ShowChecks(BrowserDataSet dataSet)
        {
            if (view.IsDisposed) return;
            foreach (DataGridViewRow row in view.Grid.Rows)
            {
                bool value = dataSet.IsChecked(row.DataBoundItem);
                var cell = row.Cells[checkColumn.Index];
                if (!Equals(cell.Value, value)) cell.Value = value;
            }
            view.Grid.InvalidateColumn(checkColumn.Index);
        }
    }
}
