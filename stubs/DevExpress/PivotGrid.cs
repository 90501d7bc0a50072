// Stands in for DevExpress (v14.1) DevExpress.XtraPivotGrid: the pivot grid (PivotGridControl) with its
// fields, field groups and areas. The rows of the data source are summed into a table (row-area values
// down, column-area values across, data-area fields summed in the cells, grand totals as the options
// say) and shown on a WinForms DataGridView.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraPivotGrid.Localization;

namespace DevExpress.XtraPivotGrid
{
    public enum PivotGroupInterval { Default, Date, DateYear, DateQuarter, DateMonth, DateDay }
    public enum PivotSummaryType { Sum, Count, Min, Max, Average }

    /// <summary>A field of the pivot: a data-source column placed in an area.</summary>
    public partial class PivotGridFieldBase
    {
        PivotArea area = PivotArea.FilterArea;
        internal PivotGridFieldCollection Owner;
        public string Name { get; set; }
        public string FieldName { get; set; }
        public string Caption { get; set; }
        public PivotGroupInterval GroupInterval { get; set; }
        public PivotSummaryType SummaryType { get; set; }
        public FormatInfo CellFormat { get; } = new FormatInfo();
        public bool Visible { get; set; } = true;
        public PivotArea Area
        {
            get { return area; }
            set { area = value; if (Owner != null) Owner.OnLayoutChanged(); }
        }

        /// <summary>The value of this field for one row, grouped by its interval.</summary>
        internal object GetGroupValue(object row)
        {
            object value = PivotGridControl.ReadValue(row, FieldName);
            if (value is DateTime)
            {
                DateTime d = (DateTime)value;
                switch (GroupInterval)
                {
                    case PivotGroupInterval.DateYear: return d.Year;
                    case PivotGroupInterval.DateQuarter: return (d.Month - 1) / 3 + 1;
                    case PivotGroupInterval.DateMonth: return d.Month;
                    case PivotGroupInterval.DateDay: return d.Day;
                    case PivotGroupInterval.Date: return d.Date;
                }
            }
            return value;
        }

        internal string DisplayCaption { get { return string.IsNullOrEmpty(Caption) ? FieldName : Caption; } }
    }

    public partial class PivotGridField : PivotGridFieldBase
    {
        public PivotGridField() { }
        public PivotGridField(string fieldName, PivotArea area) { FieldName = fieldName; Area = area; }
    }

    public partial class PivotGridFieldCollection : IEnumerable<PivotGridField>
    {
        readonly List<PivotGridField> items = new List<PivotGridField>();
        readonly PivotGridControl owner;
        internal PivotGridFieldCollection(PivotGridControl owner) { this.owner = owner; }

        public int Count { get { return items.Count; } }
        public PivotGridField this[int index] { get { return items[index]; } }
        /// <summary>The field of that Name, else the first of that FieldName.</summary>
        public PivotGridField this[string name]
        {
            get { return GetFieldByName(name) ?? items.FirstOrDefault(f => f.FieldName == name); }
        }
        public PivotGridField GetFieldByName(string name) { return items.FirstOrDefault(f => f.Name == name); }
        public void Add(PivotGridField field) { field.Owner = this; items.Add(field); OnLayoutChanged(); }
        public void AddRange(PivotGridField[] fields) { foreach (PivotGridField f in fields) { f.Owner = this; items.Add(f); } OnLayoutChanged(); }
        public void Clear() { foreach (PivotGridField f in items) f.Owner = null; items.Clear(); OnLayoutChanged(); }
        internal void OnLayoutChanged() { if (owner != null) owner.RefreshData(); }
        public IEnumerator<PivotGridField> GetEnumerator() { return items.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return items.GetEnumerator(); }
    }

    /// <summary>Fields shown as one hierarchy (e.g. year, quarter, month).</summary>
    public partial class PivotGridGroup
    {
        public PivotGridGroup() { }
        public PivotGridGroup(string caption) { Caption = caption; }
        public string Caption { get; set; }
        public List<PivotGridFieldBase> Fields { get; } = new List<PivotGridFieldBase>();
    }

    public partial class PivotGridGroupCollection : List<PivotGridGroup>
    {
        public PivotGridGroup Add(params PivotGridFieldBase[] fields)
        {
            PivotGridGroup group = new PivotGridGroup();
            group.Fields.AddRange(fields);
            Add(group);
            return group;
        }
    }

    public partial class PivotGridOptionsView
    {
        public bool ShowColumnTotals { get; set; } = true;
        public bool ShowColumnGrandTotals { get; set; } = true;
        public bool ShowRowTotals { get; set; } = true;
        public bool ShowRowGrandTotals { get; set; } = true;
    }

    /// <summary>The pivot grid: its summed table is rebuilt when the data source or the field layout changes.</summary>
    public partial class PivotGridControl : Control, ISupportInitialize
    {
        readonly DataGridView grid = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, RowHeadersVisible = false };
        object dataSource;
        int initCount;

        public PivotGridControl()
        {
            Fields = new PivotGridFieldCollection(this);
            Controls.Add(grid);
        }

        public PivotGridFieldCollection Fields { get; private set; }
        public PivotGridGroupCollection Groups { get; } = new PivotGridGroupCollection();
        public PivotGridOptionsView OptionsView { get; } = new PivotGridOptionsView();
        public object DataSource { get { return dataSource; } set { dataSource = value; HookDataSource(value); RefreshData(); } }
        /// <summary>The summed table on show.</summary>
        public DataTable SummaryTable { get; private set; }

        public void BeginInit() { initCount++; }
        public void EndInit() { if (initCount > 0 && --initCount == 0) RefreshData(); }

        internal static object ReadValue(object row, string fieldName)
        {
            if (row == null || string.IsNullOrEmpty(fieldName)) return null;
            PropertyDescriptor pd = TypeDescriptor.GetProperties(row)[fieldName];
            return pd == null ? null : pd.GetValue(row);
        }

        IEnumerable Rows()
        {
            object ds = dataSource;
            IListSource ls = ds as IListSource;
            if (ls != null) ds = ls.GetList();
            return ds as IEnumerable ?? new object[0];
        }

        static decimal ToDecimal(object v)
        {
            if (v == null || v is DBNull) return 0m;
            return Convert.ToDecimal(v, CultureInfo.InvariantCulture);
        }

        static string Key(IEnumerable<object> values) { return string.Join(" | ", values.Select(v => Convert.ToString(v, CultureInfo.CurrentCulture))); }

        /// <summary>Sums the rows into the table: one line per row-area value set, one column per
        /// column-area value set and data field, grand totals as OptionsView says.</summary>
        public void RefreshData()
        {
            if (initCount > 0) return;
            List<PivotGridField> rowFields = Fields.Where(f => f.Visible && f.Area == PivotArea.RowArea).ToList();
            List<PivotGridField> colFields = Fields.Where(f => f.Visible && f.Area == PivotArea.ColumnArea).ToList();
            List<PivotGridField> dataFields = Fields.Where(f => f.Visible && f.Area == PivotArea.DataArea).ToList();
            string grandTotal = PivotGridLocalizer.Active.GetLocalizedString(PivotGridStringId.GrandTotal);

            var rowKeys = new List<object[]>();
            var colKeys = new List<object[]>();
            var sums = new Dictionary<string, decimal>();
            var rowIndex = new Dictionary<string, object[]>();
            var colIndex = new Dictionary<string, object[]>();
            foreach (object row in Rows())
            {
                object[] rk = rowFields.Select(f => f.GetGroupValue(row)).ToArray();
                object[] ck = colFields.Select(f => f.GetGroupValue(row)).ToArray();
                string r = Key(rk), c = Key(ck);
                if (!rowIndex.ContainsKey(r)) { rowIndex[r] = rk; rowKeys.Add(rk); }
                if (!colIndex.ContainsKey(c)) { colIndex[c] = ck; colKeys.Add(ck); }
                foreach (PivotGridField d in dataFields)
                {
                    decimal v = ToDecimal(ReadValue(row, d.FieldName));
                    foreach (string k in new[] { r + "\u0001" + c, r + "\u0001\u0002", "\u0002\u0001" + c, "\u0002\u0001\u0002" })
                    {
                        string key = k + "\u0001" + d.FieldName;
                        decimal s; sums.TryGetValue(key, out s); sums[key] = s + v;
                    }
                }
            }

            DataTable table = new DataTable("Pivot");
            foreach (PivotGridField f in rowFields) table.Columns.Add(f.DisplayCaption, typeof(string));
            var cells = new List<KeyValuePair<DataColumn, string>>();
            foreach (object[] ck in colKeys)
                foreach (PivotGridField d in dataFields)
                {
                    string name = Key(ck.Concat(new object[] { d.DisplayCaption }));
                    DataColumn dc = table.Columns.Add(UniqueName(table, name), typeof(decimal));
                    cells.Add(new KeyValuePair<DataColumn, string>(dc, Key(ck) + "\u0001" + d.FieldName));
                }
            if (OptionsView.ShowColumnGrandTotals && colFields.Count > 0)
                foreach (PivotGridField d in dataFields)
                {
                    DataColumn dc = table.Columns.Add(UniqueName(table, grandTotal + " | " + d.DisplayCaption), typeof(decimal));
                    cells.Add(new KeyValuePair<DataColumn, string>(dc, "\u0002\u0001" + d.FieldName));
                }
            foreach (object[] rk in rowKeys) AddLine(table, rowFields, rk.Select(v => Convert.ToString(v, CultureInfo.CurrentCulture)).ToArray(), Key(rk), cells, sums);
            if (OptionsView.ShowRowGrandTotals && rowFields.Count > 0 && rowKeys.Count > 0)
            {
                string[] labels = new string[rowFields.Count];
                labels[0] = grandTotal;
                AddLine(table, rowFields, labels, "\u0002", cells, sums);
            }
            SummaryTable = table;
            grid.DataSource = table;
        }

        static string UniqueName(DataTable table, string name)
        {
            string n = name; int i = 1;
            while (table.Columns.Contains(n)) n = name + " (" + (++i) + ")";
            return n;
        }

        static void AddLine(DataTable table, List<PivotGridField> rowFields, string[] labels, string rowKey, List<KeyValuePair<DataColumn, string>> cells, Dictionary<string, decimal> sums)
        {
            DataRow line = table.NewRow();
            for (int i = 0; i < rowFields.Count; i++) line[i] = labels[i];
            foreach (var cell in cells)
            {
                string[] parts = cell.Value.Split('\u0001');
                // parts: column key (or \u0002 for the grand total), field name
                string key = rowKey + "\u0001" + parts[0] + "\u0001" + parts[1];
                decimal s;
                if (sums.TryGetValue(key, out s)) line[cell.Key] = s;
            }
            table.Rows.Add(line);
        }
    }
}
