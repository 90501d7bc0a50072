// Stands in for DevExpress (v14.1) DevExpress.XtraPivotGrid, the parts the sales-analysis view uses: the
// pivot's chart data (one row per summed cell: series, argument, value; by rows or by columns, the whole
// grid or the selected cells), its options, the field list (customization form) with its showing event,
// the print preview of the summed table and the saved collapsed state; the pivot follows a bound list's
// changes.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.XtraPivotGrid.Customization
{
    public enum CustomizationFormStyle { Simple, Excel2007 }
}

namespace DevExpress.XtraPivotGrid
{
    using DevExpress.XtraPivotGrid.Customization;

    public enum PivotChartFieldValuesProvideMode { Default, Value, DisplayText }
    public enum PivotDefaultMemberFields { None, NonVisibleFilterFields, AllFilterFields }

    public partial class PivotGridOptionsChartDataSource
    {
        /// <summary>Only the selected cells feed the chart.</summary>
        public bool SelectionOnly { get; set; }
        /// <summary>Each column gives a series (the rows are its arguments); otherwise each row does.</summary>
        public bool ProvideDataByColumns { get; set; }
        public PivotChartFieldValuesProvideMode FieldValuesProvideMode { get; set; }
    }

    public partial class PivotGridOptionsCustomization
    {
        public bool AllowFilterInCustomizationForm { get; set; }
        public bool AllowSortInCustomizationForm { get; set; }
        public CustomizationFormStyle CustomizationFormStyle { get; set; }
    }

    public partial class PivotGridOptionsOLAP
    {
        public PivotDefaultMemberFields DefaultMemberFields { get; set; }
        public bool UseAggregateForSingleFilterValue { get; set; }
    }

    public class CustomizationFormShowingEventArgs : EventArgs
    {
        public CustomizationFormShowingEventArgs(Form form) { CustomizationForm = form; }
        /// <summary>The field list's window.</summary>
        public Form CustomizationForm { get; private set; }
        /// <summary>Where the field list goes; null: its own window.</summary>
        public Control ParentControl { get; set; }
        public bool Cancel { get; set; }
    }

    public delegate void CustomizationFormShowingEventHandler(object sender, CustomizationFormShowingEventArgs e);

    public partial class PivotGridControl : IListSource
    {
        IBindingList boundList;

        public PivotGridOptionsChartDataSource OptionsChartDataSource { get; } = new PivotGridOptionsChartDataSource();
        public PivotGridOptionsCustomization OptionsCustomization { get; } = new PivotGridOptionsCustomization();
        public PivotGridOptionsOLAP OptionsOLAP { get; } = new PivotGridOptionsOLAP();
        public event CustomizationFormShowingEventHandler ShowingCustomizationForm;

        /// <summary>Follows the list changes of a bound list (a BindingSource whose data source is replaced).</summary>
        void HookDataSource(object value)
        {
            if (boundList != null) boundList.ListChanged -= BoundListChanged;
            boundList = value as IBindingList;
            if (boundList != null) boundList.ListChanged += BoundListChanged;
        }

        void BoundListChanged(object sender, ListChangedEventArgs e) { RefreshData(); }

        bool IListSource.ContainsListCollection { get { return false; } }

        /// <summary>The chart data: one row per summed cell (no totals), with Series, Arguments and Values.</summary>
        IList IListSource.GetList() { return ChartData().DefaultView; }

        public DataTable ChartData()
        {
            List<PivotGridField> rowFields = Fields.Where(f => f.Visible && f.Area == PivotArea.RowArea).ToList();
            List<PivotGridField> colFields = Fields.Where(f => f.Visible && f.Area == PivotArea.ColumnArea).ToList();
            List<PivotGridField> dataFields = Fields.Where(f => f.Visible && f.Area == PivotArea.DataArea).ToList();
            var rowKeys = new List<string>();
            var colKeys = new List<string>();
            var sums = new Dictionary<Tuple<string, string>, decimal>();
            foreach (object row in Rows())
            {
                string r = Key(rowFields.Select(f => f.GetGroupValue(row)));
                string c = Key(colFields.Select(f => f.GetGroupValue(row)));
                if (!rowKeys.Contains(r)) rowKeys.Add(r);
                foreach (PivotGridField d in dataFields)
                {
                    string cd = dataFields.Count < 2 ? c : c.Length == 0 ? d.DisplayCaption : c + " | " + d.DisplayCaption;
                    if (!colKeys.Contains(cd)) colKeys.Add(cd);
                    var k = Tuple.Create(r, cd);
                    decimal s; sums.TryGetValue(k, out s);
                    sums[k] = s + ToDecimal(ReadValue(row, d.FieldName));
                }
            }

            HashSet<Tuple<string, string>> selected = null;
            if (OptionsChartDataSource.SelectionOnly)
            {
                // The summed table's lines follow rowKeys and its value columns colKeys, after the row-field columns.
                selected = new HashSet<Tuple<string, string>>();
                foreach (DataGridViewCell cell in grid.SelectedCells)
                {
                    int ci = cell.ColumnIndex - rowFields.Count;
                    if (cell.RowIndex < rowKeys.Count && ci >= 0 && ci < colKeys.Count)
                        selected.Add(Tuple.Create(rowKeys[cell.RowIndex], colKeys[ci]));
                }
            }

            var table = new DataTable("ChartData");
            table.Columns.Add("Series", typeof(string));
            table.Columns.Add("Arguments", typeof(string));
            table.Columns.Add("Values", typeof(decimal));
            bool byColumns = OptionsChartDataSource.ProvideDataByColumns;
            foreach (string s in byColumns ? colKeys : rowKeys)
                foreach (string a in byColumns ? rowKeys : colKeys)
                {
                    var k = byColumns ? Tuple.Create(a, s) : Tuple.Create(s, a);
                    decimal v;
                    if (!sums.TryGetValue(k, out v)) continue;
                    if (selected != null && !selected.Contains(k)) continue;
                    table.Rows.Add(s, a, v);
                }
            return table;
        }

        /// <summary>Shows the field list (a field checked is on show): in the control the showing event
        /// names, else in its own window.</summary>
        public void FieldsCustomization()
        {
            var form = new Form { Text = "PivotGrid Field List", Width = 240, Height = 360, ShowInTaskbar = false };
            var list = new CheckedListBox { Dock = DockStyle.Fill, CheckOnClick = true };
            foreach (PivotGridField f in Fields) list.Items.Add(new FieldItem(f), f.Visible);
            list.ItemCheck += (o, e) =>
            {
                ((FieldItem)list.Items[e.Index]).Field.Visible = e.NewValue == CheckState.Checked;
                RefreshData();
            };
            form.Controls.Add(list);
            var args = new CustomizationFormShowingEventArgs(form);
            if (ShowingCustomizationForm != null) ShowingCustomizationForm(this, args);
            if (args.Cancel) { form.Dispose(); return; }
            if (args.ParentControl != null)
            {
                form.TopLevel = false;
                form.FormBorderStyle = FormBorderStyle.None;
                args.ParentControl.Controls.Add(form);
            }
            form.Show();
        }

        class FieldItem
        {
            public readonly PivotGridField Field;
            public FieldItem(PivotGridField field) { Field = field; }
            public override string ToString() { return Field.DisplayCaption; }
        }

        /// <summary>The summed table in the print preview.</summary>
        public void ShowPrintPreview()
        {
            DataTable table = SummaryTable ?? new DataTable();
            using (var doc = new PrintDocument())
            using (var dlg = new PrintPreviewDialog { Document = doc })
            {
                int line = 0;
                doc.PrintPage += (o, e) =>
                {
                    float y = e.MarginBounds.Top, h = Font.GetHeight(e.Graphics);
                    if (line == 0) { e.Graphics.DrawString(string.Join("\t", table.Columns.Cast<DataColumn>().Select(c => c.ColumnName)), Font, Brushes.Black, e.MarginBounds.Left, y); y += h; }
                    while (line < table.Rows.Count && y + h <= e.MarginBounds.Bottom)
                    {
                        e.Graphics.DrawString(string.Join("\t", table.Rows[line].ItemArray.Select(v => Convert.ToString(v, CultureInfo.CurrentCulture))), Font, Brushes.Black, e.MarginBounds.Left, y);
                        y += h; line++;
                    }
                    e.HasMorePages = line < table.Rows.Count;
                    if (!e.HasMorePages) line = 0;
                };
                dlg.ShowDialog(FindForm());
            }
        }

        /// <summary>Writes the collapsed field values: none, as this pivot shows every value expanded.</summary>
        public void SaveCollapsedStateToStream(Stream stream)
        {
            var w = new BinaryWriter(stream);
            w.Write(0);
            w.Flush();
        }
    }
}

namespace DevExpress.Utils
{
    /// <summary>Sets an options object's boolean option by its property name.</summary>
    public static class SetOptions
    {
        public static void SetOptionValueByString(string optionName, object options, bool value)
        {
            PropertyDescriptor pd = TypeDescriptor.GetProperties(options)[optionName];
            if (pd != null && pd.PropertyType == typeof(bool)) pd.SetValue(options, value);
        }
    }
}
