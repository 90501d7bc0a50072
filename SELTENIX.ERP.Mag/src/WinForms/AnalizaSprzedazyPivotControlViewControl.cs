/*
 * Shows a pivot grid whose data, through PivotBindingSource, also feeds a chart, with check boxes
 * and a date range alongside. The constructor creates the presenter. BeforeShow then takes the
 * analysis name from the presenter's scope, finds that analysis's grid configurer, applies it and
 * sets the check box defaults. Any check box change reapplies all seven view and chart options
 * through SetAnalysisOptions. Other internal methods let callers open print previews and the chart
 * wizard, read layouts as streams, and get or set the two dates.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Mag.BO;
using DevExpress.XtraPivotGrid;
using SELTENIX.ERP.Mag.BO.Custom;

namespace SELTENIX.ERP.Mag.WinForms
{
    [FormControlAttribute(Name = "AnalizaSprzedazyPivotControlView", Description = "FormDescription", Presenter = typeof(AnalizaSprzedazyPivotControlViewPresenter), InputElements = "InputFormElements")]
    public partial class AnalizaSprzedazyPivotControlViewControl : UserControl, ITransferrableView, IView
    {
        #region Local Control variables
        public BindingSource BindingSource;
        private AnalizaSprzedazyPivotControlViewPresenter _presenter;
        #endregion

        #region Pivot Grid
        private PivotGridControl pivotGridControl1;
        private void ConfigurePivotGrid()
        {
            if (
                _presenter.Scope.Elements.ContainsKey("NazwaAnalizy"))
            {
                string analizaName = _presenter.Scope.Elements["NazwaAnalizy"] as string;
                // The registry lookup runs only when the scope holds "NazwaAnalizy", so a control
                // shown without it keeps an unconfigured grid.
                IPivotGridConfigure pivotGridConfigure = PivotGridConfigureProvidersRegistry.Reg[analizaName];
                pivotGridConfigure.ConfigurePivotGrid(pivotGridControl1);

                // Setting Checked raises CheckedChanged when the value changes, which already
                // calls SetAnalysisOptions once per changed box.
                ShowColumnTotals.Checked = true;
                ShowColumnGrandTotals.Checked = true;
                ShowRowTotals.Checked = true;
                ShowRowGrandTotals.Checked = true;
                showPointLabelsCheckEdit.Checked = true;
                chartForSelectionOnlyCheckEdit.Checked = false;
                provideDataByColumnsCheckEdit.Checked = false;

                // Called again so the options are applied even when every box already held its
                // default and no CheckedChanged event fired.
                SetAnalysisOptions();
                pivotGridControl1.FieldsCustomization();
            }
        }
        #endregion

        #region Pivot Chart

        private ChartControl chartControl1;
        /// <summary>
        /// The pivot grid binds to this source, and the chart binds to the pivot grid, so both show
        /// the same data.
        /// </summary>
        public BindingSource PivotBindingSource;

        private void ConfigureChart()
        {
        }
        #endregion

        private void GetLayout() {
        }

        private void RodzajWykresuControl_SelectedIndexChanged(object sender, EventArgs e) {
        }

        internal void ShowPrintPreview() {
            pivotGridControl1.ShowPrintPreview();
        }

        private void SetPivotOptions(string optionName, bool enable) {
            // The option is chosen by its name string on the grid's OptionsView, so the strings
            // passed in SetAnalysisOptions must match those option names exactly.
            SetOptions.SetOptionValueByString(optionName, pivotGridControl1.OptionsView, enable);
        }

        /// <summary>
        /// All seven check boxes share this handler, so changing any of them reapplies every
        /// option, not just the one that changed.
        /// </summary>
        private void CheckTotals_CheckedChanged(object sender, EventArgs e) {
            SetAnalysisOptions();
        }

        private void SetAnalysisOptions() {
            SetPivotOptions("ShowColumnTotals", ShowColumnTotals.Checked);
            SetPivotOptions("ShowColumnGrandTotals", ShowColumnGrandTotals.Checked);
            SetPivotOptions("ShowRowTotals", ShowRowTotals.Checked);
            SetPivotOptions("ShowRowGrandTotals", ShowRowGrandTotals.Checked);
            // The chart reads its data from the grid, so these two settings control which grid
            // cells reach the chart and whether series follow columns or rows.
            pivotGridControl1.OptionsChartDataSource.SelectionOnly =
                chartForSelectionOnlyCheckEdit.Checked;
            pivotGridControl1.OptionsChartDataSource.ProvideDataByColumns =
                provideDataByColumnsCheckEdit.Checked;
            chartControl1.SeriesTemplate.Label.Visible = showPointLabelsCheckEdit.Checked;
        }

        private void pivotGridControl1_ShowingCustomizationForm(object sender, CustomizationFormShowingEventArgs e)
        {
            // The customization form opens inside the left panel of the split container, beside
            // the grid in the right panel, instead of as a floating window.
            e.ParentControl = splitContainerControl1.Panel1;
            e.CustomizationForm.Dock = DockStyle.Fill;
        }

        internal void ShowChartWizzard()
        {
            var wizard = new ChartWizard(chartControl1);
            wizard.UnregisterGroup(wizard.Groups[1]);
            // The pages are copied first so that indexes 2 and 3 refer to the original order.
            // Removing index 2 from the live collection would shift the old fourth page to index
            // 2. This needs at least two groups and four pages in the first group.
            var pages = new List<WizardPage>(wizard.Groups[0].Pages);
            wizard.Groups[0].UnregisterPage(pages[2]);
            wizard.Groups[0].UnregisterPage(pages[3]);
            wizard.ShowDialog();
        }

        internal void ShowChartPrintPreview() {
            if (!chartControl1.IsPrintingAvailable)
            {
                // Shows the localized notice from lkWydrukWykresuJestNiedostepne instead of a
                // preview.
                new MsgBox() { BoxType = MsgBoxType.Ok, LocalizationKey = lkWydrukWykresuJestNiedostepne }.Show();
            }
            else chartControl1.ShowPrintPreview();
        }

        internal Stream GetPivotLayoutStream()
        {
            Stream stream = new MemoryStream();
            pivotGridControl1.SaveCollapsedStateToStream(stream);
            // The stream is rewound after saving so the caller reads it from the start. The caller
            // receives a new stream each time.
            stream.Seek(0, SeekOrigin.Begin);
            return stream;
        }

        internal Stream GetChartLayoutStream()
        {
            Stream stream = new MemoryStream();
            chartControl1.SaveToStream(stream);
            stream.Seek(0, SeekOrigin.Begin);
            return stream;
        }

        internal void RestorePivotLayout(string layout)
        {
            Stream stream = new MemoryStream(System.Text.Encoding.UTF8.GetBytes(layout));
        }

        /// <summary>
        /// A field is added only if no existing field shares its Name or its FieldName. For
        /// example, a field with a new Name but the same FieldName as one already in the grid is
        /// not added, which keeps the grid from showing the same data column twice.
        /// </summary>
        private void AddFieldIfNotExists(PivotGridField field)
        {
            bool exists = false;
            PivotGridField existedField = pivotGridControl1.Fields.GetFieldByName(field.Name);
            if (existedField != null) exists = true;
            if (!exists) {
                for (var i = 0; i < pivotGridControl1.Fields.Count; i++)
                {
                    PivotGridField pivotGridField = pivotGridControl1.Fields[i];
                    exists = pivotGridField.FieldName == field.FieldName;
                    if (exists)
                    {
                        break;
                    }
                }
            }
            if (!exists)
                pivotGridControl1.Fields.Add(field);
        }

        internal void RestoreChartLayout(string layout) {
        }

        internal void RestorePivotLayoutFromBase64(string s)
        {
        }

        internal void RestoreChartLayoutFromBase64(string s) {
            
        }

        internal void SetStartDate(DateTime dateTime) {
            startDateEdit.DateTime = dateTime;
        }

        internal DateTime GetStartDate() {
            return startDateEdit.DateTime;
        }

        internal void SetEndDate(DateTime dateTime) {
            endDateEdit.DateTime = dateTime;
        }

        internal DateTime GetEndDate() {
            return endDateEdit.DateTime;
        }

        public static LocalizationKey lkWydrukWykresuJestNiedostepne =
            new LocalizationKey("SELTENIX.ERP.Mag")
            {
                PurposeEnum = LocalizationPurposeEnum.Flavour,
                Key = "WydrukWykresuJestNiedostepne",
                PL = "Wydruk wykresu nie jest dostępny"
            };

        #region ITransferrableView Members

        public IList<Control> TransferrableControls
        {
            // Returns null, so this view offers no controls for transfer.
            get { return null; }
        }

        #endregion

        #region IView Members

        public IPresenter IPresenter
        {
            get { return _presenter; }
        }

        #endregion

        public AnalizaSprzedazyPivotControlViewControl()
        {
            InitializeComponent();
            // ConfigurePivotGrid reads this presenter's Scope, so BeforeShow depends on the
            // constructor having run first.
            _presenter = new AnalizaSprzedazyPivotControlViewPresenter(this);
        }

        internal void BeforeShow() {
            ConfigurePivotGrid();
        }
    }
}
