using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraPivotGrid;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Mag.BO;

namespace SELTENIX.ERP.Mag.WinForms {
    partial class AnalizaSprzedazyPivotControlViewControl {

        /// <summary> 
        /// Wyczyść wszystkie używane zasoby.
        /// </summary>
        /// <param name="disposing">prawda, jeżeli zarządzane zasoby powinny zostać zlikwidowane; Fałsz w przeciwnym wypadku.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        #region Kod generowany przez Projektanta składników

        /// <summary> 
        /// Wymagana metoda obsługi projektanta — nie należy modyfikować 
        /// jej zawartości w edytorze kodu.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.Label showRowTotalsLabel;
            System.Windows.Forms.Label showRowGrandTotalsLabel;
            System.Windows.Forms.Label showColumnTotalsLabel;
            System.Windows.Forms.Label showColumnGrandTotalsLabel;
            DevExpress.XtraCharts.XYDiagram xyDiagram1 = new DevExpress.XtraCharts.XYDiagram();
            DevExpress.XtraCharts.SideBySideBarSeriesLabel sideBySideBarSeriesLabel1 = new DevExpress.XtraCharts.SideBySideBarSeriesLabel();
            System.Windows.Forms.Label chartForSelectionOnlyLabel;
            System.Windows.Forms.Label showPointLabelsLabel;
            System.Windows.Forms.Label provideDataByColumnsLabel;
            this.pivotGridControl1 = new DevExpress.XtraPivotGrid.PivotGridControl();
            this.PivotBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.BindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.chartControl1 = new DevExpress.XtraCharts.ChartControl();
            this.ShowRowTotals = new DevExpress.XtraEditors.CheckEdit();
            this.analizaSprzedazyPivotFormBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.ShowRowGrandTotals = new DevExpress.XtraEditors.CheckEdit();
            this.ShowColumnTotals = new DevExpress.XtraEditors.CheckEdit();
            this.ShowColumnGrandTotals = new DevExpress.XtraEditors.CheckEdit();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.chartForSelectionOnlyCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.showPointLabelsCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.provideDataByColumnsCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.startDateEdit = new DevExpress.XtraEditors.DateEdit();
            this.endDateEdit = new DevExpress.XtraEditors.DateEdit();
            showRowTotalsLabel = new System.Windows.Forms.Label();
            showRowGrandTotalsLabel = new System.Windows.Forms.Label();
            showColumnTotalsLabel = new System.Windows.Forms.Label();
            showColumnGrandTotalsLabel = new System.Windows.Forms.Label();
            chartForSelectionOnlyLabel = new System.Windows.Forms.Label();
            showPointLabelsLabel = new System.Windows.Forms.Label();
            provideDataByColumnsLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pivotGridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PivotBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xyDiagram1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ShowRowTotals.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.analizaSprzedazyPivotFormBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ShowRowGrandTotals.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ShowColumnTotals.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ShowColumnGrandTotals.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chartForSelectionOnlyCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.showPointLabelsCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.provideDataByColumnsCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.startDateEdit.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.startDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.endDateEdit.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.endDateEdit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // showRowTotalsLabel
            // 
            showRowTotalsLabel.AutoSize = true;
            showRowTotalsLabel.Location = new System.Drawing.Point(841, 46);
            showRowTotalsLabel.Name = "showRowTotalsLabel";
            showRowTotalsLabel.Size = new System.Drawing.Size(94, 13);
            showRowTotalsLabel.TabIndex = 9;
            showRowTotalsLabel.Text = "Show Row Totals:";
            // 
            // showRowGrandTotalsLabel
            // 
            showRowGrandTotalsLabel.AutoSize = true;
            showRowGrandTotalsLabel.Location = new System.Drawing.Point(875, 83);
            showRowGrandTotalsLabel.Name = "showRowGrandTotalsLabel";
            showRowGrandTotalsLabel.Size = new System.Drawing.Size(126, 13);
            showRowGrandTotalsLabel.TabIndex = 10;
            showRowGrandTotalsLabel.Text = "Show Row Grand Totals:";
            // 
            // showColumnTotalsLabel
            // 
            showColumnTotalsLabel.AutoSize = true;
            showColumnTotalsLabel.Location = new System.Drawing.Point(925, 115);
            showColumnTotalsLabel.Name = "showColumnTotalsLabel";
            showColumnTotalsLabel.Size = new System.Drawing.Size(107, 13);
            showColumnTotalsLabel.TabIndex = 11;
            showColumnTotalsLabel.Text = "Show Column Totals:";
            // 
            // showColumnGrandTotalsLabel
            // 
            showColumnGrandTotalsLabel.AutoSize = true;
            showColumnGrandTotalsLabel.Location = new System.Drawing.Point(904, 142);
            showColumnGrandTotalsLabel.Name = "showColumnGrandTotalsLabel";
            showColumnGrandTotalsLabel.Size = new System.Drawing.Size(139, 13);
            showColumnGrandTotalsLabel.TabIndex = 12;
            showColumnGrandTotalsLabel.Text = "Show Column Grand Totals:";
            // 
            // chartForSelectionOnlyLabel
            // 
            chartForSelectionOnlyLabel.AutoSize = true;
            chartForSelectionOnlyLabel.Location = new System.Drawing.Point(869, 187);
            chartForSelectionOnlyLabel.Name = "chartForSelectionOnlyLabel";
            chartForSelectionOnlyLabel.Size = new System.Drawing.Size(124, 13);
            chartForSelectionOnlyLabel.TabIndex = 14;
            chartForSelectionOnlyLabel.Text = "Chart For Selection Only:";
            // 
            // showPointLabelsLabel
            // 
            showPointLabelsLabel.AutoSize = true;
            showPointLabelsLabel.Location = new System.Drawing.Point(885, 209);
            showPointLabelsLabel.Name = "showPointLabelsLabel";
            showPointLabelsLabel.Size = new System.Drawing.Size(98, 13);
            showPointLabelsLabel.TabIndex = 15;
            showPointLabelsLabel.Text = "Show Point Labels:";
            // 
            // provideDataByColumnsLabel
            // 
            provideDataByColumnsLabel.AutoSize = true;
            provideDataByColumnsLabel.Location = new System.Drawing.Point(589, 210);
            provideDataByColumnsLabel.Name = "provideDataByColumnsLabel";
            provideDataByColumnsLabel.Size = new System.Drawing.Size(130, 13);
            provideDataByColumnsLabel.TabIndex = 16;
            provideDataByColumnsLabel.Text = "Provide Data By Columns:";
            // 
            // pivotGridControl1
            // 
            this.pivotGridControl1.DataSource = this.PivotBindingSource;
            this.pivotGridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pivotGridControl1.Location = new System.Drawing.Point(0, 0);
            this.pivotGridControl1.Name = "pivotGridControl1";
            this.pivotGridControl1.OptionsChartDataSource.FieldValuesProvideMode = DevExpress.XtraPivotGrid.PivotChartFieldValuesProvideMode.DisplayText;
            this.pivotGridControl1.OptionsCustomization.AllowFilterInCustomizationForm = true;
            this.pivotGridControl1.OptionsCustomization.AllowSortInCustomizationForm = true;
            this.pivotGridControl1.OptionsCustomization.CustomizationFormStyle = DevExpress.XtraPivotGrid.Customization.CustomizationFormStyle.Excel2007;
            this.pivotGridControl1.OptionsOLAP.DefaultMemberFields = DevExpress.XtraPivotGrid.PivotDefaultMemberFields.None;
            this.pivotGridControl1.OptionsOLAP.UseAggregateForSingleFilterValue = true;
            this.pivotGridControl1.Size = new System.Drawing.Size(424, 227);
            this.pivotGridControl1.TabIndex = 0;
            this.pivotGridControl1.ShowingCustomizationForm += new DevExpress.XtraPivotGrid.CustomizationFormShowingEventHandler(this.pivotGridControl1_ShowingCustomizationForm);
            // 
            // chartControl1
            // 
            this.chartControl1.DataSource = this.pivotGridControl1;
            xyDiagram1.AxisX.Label.Staggered = true;
            xyDiagram1.AxisX.Range.ScrollingRange.SideMarginsEnabled = true;
            xyDiagram1.AxisX.Range.SideMarginsEnabled = true;
            xyDiagram1.AxisX.VisibleInPanesSerializable = "-1";
            xyDiagram1.AxisY.Range.ScrollingRange.SideMarginsEnabled = true;
            xyDiagram1.AxisY.Range.SideMarginsEnabled = true;
            xyDiagram1.AxisY.VisibleInPanesSerializable = "-1";
            this.chartControl1.Diagram = xyDiagram1;
            this.chartControl1.Legend.MaxHorizontalPercentage = 30D;
            this.chartControl1.Location = new System.Drawing.Point(381, 46);
            this.chartControl1.Name = "chartControl1";
            this.chartControl1.SeriesDataMember = "Series";
            this.chartControl1.SeriesSerializable = new DevExpress.XtraCharts.Series[0];
            this.chartControl1.SeriesTemplate.ArgumentDataMember = "Arguments";
            sideBySideBarSeriesLabel1.LineVisible = true;
            sideBySideBarSeriesLabel1.ResolveOverlappingMode = DevExpress.XtraCharts.ResolveOverlappingMode.Default;
            this.chartControl1.SeriesTemplate.Label = sideBySideBarSeriesLabel1;
            this.chartControl1.SeriesTemplate.ValueDataMembersSerializable = "Values";
            this.chartControl1.Size = new System.Drawing.Size(396, 126);
            this.chartControl1.TabIndex = 0;
            // 
            // ShowRowTotals
            // 
            this.ShowRowTotals.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.analizaSprzedazyPivotFormBindingSource, "ShowRowTotals", true));
            this.ShowRowTotals.Location = new System.Drawing.Point(941, 43);
            this.ShowRowTotals.Name = "ShowRowTotals";
            this.ShowRowTotals.Properties.Caption = "";
            this.ShowRowTotals.Size = new System.Drawing.Size(75, 19);
            this.ShowRowTotals.TabIndex = 10;
            this.ShowRowTotals.CheckedChanged += new System.EventHandler(this.CheckTotals_CheckedChanged);
            // 
            // analizaSprzedazyPivotFormBindingSource
            // 
            this.analizaSprzedazyPivotFormBindingSource.DataSource = typeof(SELTENIX.ERP.Mag.BO.Custom.AnalizaPivotForm);
            // 
            // ShowRowGrandTotals
            // 
            this.ShowRowGrandTotals.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.analizaSprzedazyPivotFormBindingSource, "ShowRowGrandTotals", true));
            this.ShowRowGrandTotals.Location = new System.Drawing.Point(1007, 80);
            this.ShowRowGrandTotals.Name = "ShowRowGrandTotals";
            this.ShowRowGrandTotals.Properties.Caption = "";
            this.ShowRowGrandTotals.Size = new System.Drawing.Size(75, 19);
            this.ShowRowGrandTotals.TabIndex = 11;
            this.ShowRowGrandTotals.CheckedChanged += new System.EventHandler(this.CheckTotals_CheckedChanged);
            // 
            // ShowColumnTotals
            // 
            this.ShowColumnTotals.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.analizaSprzedazyPivotFormBindingSource, "ShowColumnTotals", true));
            this.ShowColumnTotals.Location = new System.Drawing.Point(1038, 112);
            this.ShowColumnTotals.Name = "ShowColumnTotals";
            this.ShowColumnTotals.Properties.Caption = "";
            this.ShowColumnTotals.Size = new System.Drawing.Size(75, 19);
            this.ShowColumnTotals.TabIndex = 12;
            this.ShowColumnTotals.CheckedChanged += new System.EventHandler(this.CheckTotals_CheckedChanged);
            // 
            // ShowColumnGrandTotals
            // 
            this.ShowColumnGrandTotals.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.analizaSprzedazyPivotFormBindingSource, "ShowColumnGrandTotals", true));
            this.ShowColumnGrandTotals.Location = new System.Drawing.Point(1049, 139);
            this.ShowColumnGrandTotals.Name = "ShowColumnGrandTotals";
            this.ShowColumnGrandTotals.Properties.Caption = "";
            this.ShowColumnGrandTotals.Size = new System.Drawing.Size(75, 19);
            this.ShowColumnGrandTotals.TabIndex = 13;
            this.ShowColumnGrandTotals.CheckedChanged += new System.EventHandler(this.CheckTotals_CheckedChanged);
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Location = new System.Drawing.Point(299, 253);
            this.splitContainerControl1.Name = "splitContainerControl1";
            // 
            // splitContainerControl1.Panel1
            // 
            this.splitContainerControl1.Panel1.Text = "Panel1";
            // 
            // splitContainerControl1.Panel2
            // 
            this.splitContainerControl1.Panel2.Controls.Add(this.pivotGridControl1);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(717, 227);
            this.splitContainerControl1.SplitterPosition = 288;
            this.splitContainerControl1.TabIndex = 14;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // chartForSelectionOnlyCheckEdit
            // 
            this.chartForSelectionOnlyCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.analizaSprzedazyPivotFormBindingSource, "ChartForSelectionOnly", true));
            this.chartForSelectionOnlyCheckEdit.Location = new System.Drawing.Point(999, 184);
            this.chartForSelectionOnlyCheckEdit.Name = "chartForSelectionOnlyCheckEdit";
            this.chartForSelectionOnlyCheckEdit.Properties.Caption = "";
            this.chartForSelectionOnlyCheckEdit.Size = new System.Drawing.Size(75, 19);
            this.chartForSelectionOnlyCheckEdit.TabIndex = 15;
            this.chartForSelectionOnlyCheckEdit.CheckedChanged += new System.EventHandler(this.CheckTotals_CheckedChanged);
            // 
            // showPointLabelsCheckEdit
            // 
            this.showPointLabelsCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.analizaSprzedazyPivotFormBindingSource, "ShowPointLabels", true));
            this.showPointLabelsCheckEdit.Location = new System.Drawing.Point(989, 206);
            this.showPointLabelsCheckEdit.Name = "showPointLabelsCheckEdit";
            this.showPointLabelsCheckEdit.Properties.Caption = "";
            this.showPointLabelsCheckEdit.Size = new System.Drawing.Size(75, 19);
            this.showPointLabelsCheckEdit.TabIndex = 16;
            this.showPointLabelsCheckEdit.CheckedChanged += new System.EventHandler(this.CheckTotals_CheckedChanged);
            // 
            // provideDataByColumnsCheckEdit
            // 
            this.provideDataByColumnsCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.analizaSprzedazyPivotFormBindingSource, "ProvideDataByColumns", true));
            this.provideDataByColumnsCheckEdit.Location = new System.Drawing.Point(725, 207);
            this.provideDataByColumnsCheckEdit.Name = "provideDataByColumnsCheckEdit";
            this.provideDataByColumnsCheckEdit.Properties.Caption = "";
            this.provideDataByColumnsCheckEdit.Size = new System.Drawing.Size(75, 19);
            this.provideDataByColumnsCheckEdit.TabIndex = 17;
            this.provideDataByColumnsCheckEdit.CheckedChanged += new System.EventHandler(this.CheckTotals_CheckedChanged);
            // 
            // startDateEdit
            // 
            this.startDateEdit.EditValue = null;
            this.startDateEdit.Location = new System.Drawing.Point(106, 83);
            this.startDateEdit.Name = "startDateEdit";
            this.startDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.startDateEdit.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.startDateEdit.Size = new System.Drawing.Size(100, 20);
            this.startDateEdit.TabIndex = 18;
            // 
            // endDateEdit
            // 
            this.endDateEdit.EditValue = null;
            this.endDateEdit.Location = new System.Drawing.Point(106, 112);
            this.endDateEdit.Name = "endDateEdit";
            this.endDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.endDateEdit.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.endDateEdit.Size = new System.Drawing.Size(100, 20);
            this.endDateEdit.TabIndex = 19;
            // 
            // AnalizaSprzedazyPivotControlViewControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.endDateEdit);
            this.Controls.Add(this.startDateEdit);
            this.Controls.Add(provideDataByColumnsLabel);
            this.Controls.Add(this.provideDataByColumnsCheckEdit);
            this.Controls.Add(showPointLabelsLabel);
            this.Controls.Add(this.showPointLabelsCheckEdit);
            this.Controls.Add(chartForSelectionOnlyLabel);
            this.Controls.Add(this.chartForSelectionOnlyCheckEdit);
            this.Controls.Add(this.chartControl1);
            this.Controls.Add(this.splitContainerControl1);
            this.Controls.Add(showColumnGrandTotalsLabel);
            this.Controls.Add(this.ShowColumnGrandTotals);
            this.Controls.Add(showColumnTotalsLabel);
            this.Controls.Add(this.ShowColumnTotals);
            this.Controls.Add(showRowGrandTotalsLabel);
            this.Controls.Add(this.ShowRowGrandTotals);
            this.Controls.Add(showRowTotalsLabel);
            this.Controls.Add(this.ShowRowTotals);
            this.Name = "AnalizaSprzedazyPivotControlViewControl";
            this.Size = new System.Drawing.Size(1144, 567);
            ((System.ComponentModel.ISupportInitialize)(this.pivotGridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PivotBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(xyDiagram1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ShowRowTotals.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.analizaSprzedazyPivotFormBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ShowRowGrandTotals.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ShowColumnTotals.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ShowColumnGrandTotals.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chartForSelectionOnlyCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.showPointLabelsCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.provideDataByColumnsCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.startDateEdit.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.startDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.endDateEdit.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.endDateEdit.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private System.ComponentModel.IContainer components = null;
        private BindingSource analizaSprzedazyPivotFormBindingSource;
        private CheckEdit ShowRowTotals;
        private CheckEdit ShowRowGrandTotals;
        private CheckEdit ShowColumnTotals;
        private CheckEdit ShowColumnGrandTotals;
        private SplitContainerControl splitContainerControl1;
        private CheckEdit chartForSelectionOnlyCheckEdit;
        private CheckEdit showPointLabelsCheckEdit;
        private CheckEdit provideDataByColumnsCheckEdit;
        private DateEdit startDateEdit;
        private DateEdit endDateEdit;


    }
}
