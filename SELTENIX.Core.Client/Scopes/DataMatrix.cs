using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.Core.Client.Scopes
{
    /// <summary>
    /// Widok "DataMatrix" (FormScope): siatka DevExpress źródła danych zakresu (element "DataSource"), kolumny z typu
    /// "DataType", bez niego z elementów; tytuł - przetłumaczony klucz "DisplayNameKey".
    /// </summary>
    [FormControl(Name = "DataMatrix", Presenter = typeof(DataViewPresenter))]
    internal partial class DataView
    {
        private EventHandler matrixCurrentChanged;

        public DataView()
        {
            presenter = new DataViewPresenter { View = this };
        }

        /// <summary>Wypełnia widok danymi zakresu (przy Created, przed umieszczeniem widoku).</summary>
        internal void ShowMatrix(ViewScope scope)
        {
            var data = scope.Elements["DataSource"];
            var type = scope.Elements.GetOrDefault("DataType") as Type;
            if (!(data is IList))
            {
                var items = ((IEnumerable)data).Cast<object>().ToList();
                var list = (IList)Activator.CreateInstance(typeof(List<>).MakeGenericType(type ?? (items.Count > 0 ? items[0].GetType() : typeof(object))));
                foreach (var item in items) list.Add(item);
                data = list;
            }
            // Siatka DevExpress, na której działają polecenia siatek (Configuration/Grid, GridUserCommands); jej wiersz bieżący to Current.
            var grid = new GridControl { Name = "gridControl", Dock = DockStyle.Fill, DataSource = data };
            ((ColumnView)grid.MainView).FocusedRowChanged += (o, e) => { if (matrixCurrentChanged != null) matrixCurrentChanged(this, EventArgs.Empty); };
            Controls.Add(grid);
            var key = scope.Elements.GetOrDefault("DisplayNameKey") as string;
            if (key != null)
                scope.CustomUiInfo = new CustomScopeInfo(scope) { HeaderTextFunc = () => Ops.Localizator.LocalizeString(LocalizationPurposeEnum.WindowCaption.ToString(), null, key) };
        }
    }
}
