using System;
using System.ComponentModel;

namespace SELTENIX.ERP.Mag.BO.Custom
{
    /// <summary>Rodzaj wykresu analizy (wartości jak klucze listy rodzajów wykresu: 0, 5, 10).</summary>
    public enum DevExpressChartViewType
    {
        Bar = 0,
        Pie = 5,
        Line = 10
    }

    /// <summary>
    /// Ustawienia okna analizy pivot (sumy wierszy i kolumn, dane wykresu, rodzaj wykresu), związane z jego przełącznikami.
    /// </summary>
    [Serializable]
    public class AnalizaPivotForm : INotifyPropertyChanged
    {
        [field: NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;

        bool _ShowColumnTotals, _ShowColumnGrandTotals, _ShowRowTotals, _ShowRowGrandTotals;
        bool _ChartForSelectionOnly, _ShowPointLabels, _ProvideDataByColumns;
        DevExpressChartViewType _ChartType;

        void Set<T>(ref T field, T value, string name)
        {
            if (Equals(field, value)) return;
            field = value;
            if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs(name));
        }

        public bool ShowColumnTotals { get { return _ShowColumnTotals; } set { Set(ref _ShowColumnTotals, value, "ShowColumnTotals"); } }
        public bool ShowColumnGrandTotals { get { return _ShowColumnGrandTotals; } set { Set(ref _ShowColumnGrandTotals, value, "ShowColumnGrandTotals"); } }
        public bool ShowRowTotals { get { return _ShowRowTotals; } set { Set(ref _ShowRowTotals, value, "ShowRowTotals"); } }
        public bool ShowRowGrandTotals { get { return _ShowRowGrandTotals; } set { Set(ref _ShowRowGrandTotals, value, "ShowRowGrandTotals"); } }
        public bool ChartForSelectionOnly { get { return _ChartForSelectionOnly; } set { Set(ref _ChartForSelectionOnly, value, "ChartForSelectionOnly"); } }
        public bool ShowPointLabels { get { return _ShowPointLabels; } set { Set(ref _ShowPointLabels, value, "ShowPointLabels"); } }
        public bool ProvideDataByColumns { get { return _ProvideDataByColumns; } set { Set(ref _ProvideDataByColumns, value, "ProvideDataByColumns"); } }
        public DevExpressChartViewType ChartType { get { return _ChartType; } set { Set(ref _ChartType, value, "ChartType"); } }
    }
}
