/*
 * A WinForms user control for editing a rapZapytanie record. InitializeComponent builds DevExpress
 * editors and two syntax-highlighting editors. It binds each of them to one rapZapytanie property
 * through a single BindingSource, whose DataSource is the type itself, so the bindings resolve
 * before any record is attached. The constructor builds this layout first and then creates the
 * presenter, which IPresenter returns. The same BindingSource is exposed both as a public field
 * and through IBindingSourceContainer.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using SELTENIX.Core.Client.Business.Interfaces;


using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Client;
using SELTENIX.Core.Client.Business;

using SELTENIX.ERP.Report.BO;


using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraGrid.Localization;
using DevExpress.XtraReports;
using System.Xml.Serialization;
using SELTENIX.Core.Interfaces;
using System.Collections;
using SELTENIX.Core.Controls.Controls;
using SELTENIX.Core.Controls;
using SELTENIX.ERP.Report.Client.DevExpressEngine;

namespace SELTENIX.ERP.Report.Client.Editors {
    /// <summary>
    /// Editor for rapZapytanie records, picked through the EditorControl scope.
    /// </summary>
    [EditorControl(ScopedType = typeof(rapZapytanie))]
    public class rapZapytanieEditorControl : UserControl, ITransferrableView, IView, IBindingSourceContainer {
        /// <summary>
        /// Shared by every editor binding, so giving it a rapZapytanie record as DataSource fills
        /// all the controls at once.
        /// </summary>
        public BindingSource BindingSource;
        /// <summary>
        /// Bound with DataSourceUpdateMode.Never and ReadOnly, so it only shows Zmodyfikowany and
        /// never writes it back.
        /// </summary>
        private CheckEdit checkEditZmodyfikowany;
        /// <summary>
        /// Writes back to Systemowy as decimal 1 when checked and decimal 0 when unchecked.
        /// </summary>
        private CheckEdit checkEditSystemowy;
        private TextEdit textEditKodModuluBiznesowego;
        private TextEdit textEditAplikacje;
        /// <summary>
        /// Its BoundString is bound to Schema; QueryControl binds the same way to Query.
        /// </summary>
        private GinaHighlightSyntaxControl SchemaControl;
        private GinaHighlightSyntaxControl QueryControl;
        private TextEdit NazwaControl;
        private rapZapytanieEditorPresenter _presenter;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The components container owns the BindingSource, so disposing it also releases the
        /// binding source.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout; each editor is bound to a rapZapytanie property through BindingSource.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.Label nazwaLabel;
            this.BindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.checkEditZmodyfikowany = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditSystemowy = new DevExpress.XtraEditors.CheckEdit();
            this.textEditKodModuluBiznesowego = new DevExpress.XtraEditors.TextEdit();
            this.textEditAplikacje = new DevExpress.XtraEditors.TextEdit();
            this.SchemaControl = new SELTENIX.Core.Controls.Controls.GinaHighlightSyntaxControl();
            this.QueryControl = new SELTENIX.Core.Controls.Controls.GinaHighlightSyntaxControl();
            this.NazwaControl = new DevExpress.XtraEditors.TextEdit();
            nazwaLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.BindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditZmodyfikowany.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditSystemowy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditKodModuluBiznesowego.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditAplikacje.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NazwaControl.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // nazwaLabel
            // 
            nazwaLabel.AutoSize = true;
            nazwaLabel.Location = new System.Drawing.Point(43, 28);
            nazwaLabel.Name = "nazwaLabel";
            nazwaLabel.Size = new System.Drawing.Size(43, 13);
            nazwaLabel.TabIndex = 52;
            nazwaLabel.Text = "Nazwa:";
            // 
            // BindingSource
            // 
            this.BindingSource.DataSource = typeof(SELTENIX.ERP.Report.BO.rapZapytanie);
            // 
            // checkEditZmodyfikowany
            // 
            this.checkEditZmodyfikowany.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "Zmodyfikowany", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.checkEditZmodyfikowany.Location = new System.Drawing.Point(105, 191);
            this.checkEditZmodyfikowany.Name = "checkEditZmodyfikowany";
            this.checkEditZmodyfikowany.Properties.Caption = "Zmodyfikowany";
            this.checkEditZmodyfikowany.Properties.ReadOnly = true;
            this.checkEditZmodyfikowany.Properties.ValueChecked = new decimal(new int[] { 1, 0, 0, 0 });
            this.checkEditZmodyfikowany.Properties.ValueUnchecked = new decimal(new int[] { 0, 0, 0, 0 });
            this.checkEditZmodyfikowany.Size = new System.Drawing.Size(90, 19);
            this.checkEditZmodyfikowany.TabIndex = 59;
            // 
            // checkEditSystemowy
            // 
            this.checkEditSystemowy.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "Systemowy", true));
            this.checkEditSystemowy.Location = new System.Drawing.Point(105, 151);
            this.checkEditSystemowy.Name = "checkEditSystemowy";
            this.checkEditSystemowy.Properties.Caption = "Systemowy";
            this.checkEditSystemowy.Properties.ValueChecked = new decimal(new int[] { 1, 0, 0, 0 });
            this.checkEditSystemowy.Properties.ValueUnchecked = new decimal(new int[] { 0, 0, 0, 0 });
            this.checkEditSystemowy.Size = new System.Drawing.Size(90, 19);
            this.checkEditSystemowy.TabIndex = 58;
            // 
            // textEditKodModuluBiznesowego
            // 
            this.textEditKodModuluBiznesowego.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "KodModuluBiznesowego", true));
            this.textEditKodModuluBiznesowego.Location = new System.Drawing.Point(107, 107);
            this.textEditKodModuluBiznesowego.Name = "textEditKodModuluBiznesowego";
            this.textEditKodModuluBiznesowego.Size = new System.Drawing.Size(100, 20);
            this.textEditKodModuluBiznesowego.TabIndex = 57;
            // 
            // textEditAplikacje
            // 
            this.textEditAplikacje.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "Aplikacje", true));
            this.textEditAplikacje.Location = new System.Drawing.Point(107, 81);
            this.textEditAplikacje.Name = "textEditAplikacje";
            this.textEditAplikacje.Size = new System.Drawing.Size(100, 20);
            this.textEditAplikacje.TabIndex = 56;
            // 
            // SchemaControl
            // 
            this.SchemaControl.ActiveView = Alsing.Windows.Forms.ActiveView.BottomRight;
            this.SchemaControl.AutoListPosition = null;
            this.SchemaControl.AutoListSelectedText = "a123";
            this.SchemaControl.AutoListVisible = false;
            this.SchemaControl.BackColor = System.Drawing.Color.White;
            this.SchemaControl.BorderStyle = Alsing.Windows.Forms.BorderStyle.None;
            this.SchemaControl.BoundString = "";
            this.SchemaControl.CopyAsRTF = false;
            this.SchemaControl.DataBindings.Add(new System.Windows.Forms.Binding("BoundString", this.BindingSource, "Schema", true));
            this.SchemaControl.FontName = "Courier new";
            this.SchemaControl.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.SchemaControl.InfoTipCount = 1;
            this.SchemaControl.InfoTipPosition = null;
            this.SchemaControl.InfoTipSelectedIndex = 1;
            this.SchemaControl.InfoTipVisible = false;
            this.SchemaControl.Location = new System.Drawing.Point(501, 130);
            this.SchemaControl.LockCursorUpdate = false;
            this.SchemaControl.Name = "SchemaControl";
            this.SchemaControl.ShowScopeIndicator = false;
            this.SchemaControl.Size = new System.Drawing.Size(205, 53);
            this.SchemaControl.SmoothScroll = false;
            this.SchemaControl.SplitviewH = -4;
            this.SchemaControl.SplitviewV = -4;
            this.SchemaControl.TabGuideColor = System.Drawing.Color.FromArgb(233, 233, 233);
            this.SchemaControl.TabIndex = 55;
            this.SchemaControl.TabsToSpaces = true;
            this.SchemaControl.WhitespaceColor = System.Drawing.SystemColors.ControlDark;
            // 
            // QueryControl
            // 
            this.QueryControl.ActiveView = Alsing.Windows.Forms.ActiveView.BottomRight;
            this.QueryControl.AutoListPosition = null;
            this.QueryControl.AutoListSelectedText = "a123";
            this.QueryControl.AutoListVisible = false;
            this.QueryControl.BackColor = System.Drawing.Color.White;
            this.QueryControl.BorderStyle = Alsing.Windows.Forms.BorderStyle.None;
            this.QueryControl.BoundString = "";
            this.QueryControl.CopyAsRTF = false;
            this.QueryControl.DataBindings.Add(new System.Windows.Forms.Binding("BoundString", this.BindingSource, "Query", true));
            this.QueryControl.FontName = "Courier new";
            this.QueryControl.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.QueryControl.InfoTipCount = 1;
            this.QueryControl.InfoTipPosition = null;
            this.QueryControl.InfoTipSelectedIndex = 1;
            this.QueryControl.InfoTipVisible = false;
            this.QueryControl.Location = new System.Drawing.Point(501, 12);
            this.QueryControl.LockCursorUpdate = false;
            this.QueryControl.Name = "QueryControl";
            this.QueryControl.ShowScopeIndicator = false;
            this.QueryControl.Size = new System.Drawing.Size(205, 53);
            this.QueryControl.SmoothScroll = false;
            this.QueryControl.SplitviewH = -4;
            this.QueryControl.SplitviewV = -4;
            this.QueryControl.TabGuideColor = System.Drawing.Color.FromArgb(233, 233, 233);
            this.QueryControl.TabIndex = 54;
            this.QueryControl.TabsToSpaces = true;
            this.QueryControl.WhitespaceColor = System.Drawing.SystemColors.ControlDark;
            // 
            // NazwaControl
            // 
            this.NazwaControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "Nazwa", true));
            this.NazwaControl.Location = new System.Drawing.Point(92, 25);
            this.NazwaControl.Name = "NazwaControl";
            this.NazwaControl.Size = new System.Drawing.Size(100, 20);
            this.NazwaControl.TabIndex = 53;
            // 
            // rapZapytanieEditorControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.checkEditZmodyfikowany);
            this.Controls.Add(this.checkEditSystemowy);
            this.Controls.Add(this.textEditKodModuluBiznesowego);
            this.Controls.Add(this.textEditAplikacje);
            this.Controls.Add(this.SchemaControl);
            this.Controls.Add(this.QueryControl);
            this.Controls.Add(nazwaLabel);
            this.Controls.Add(this.NazwaControl);
            this.Name = "rapZapytanieEditorControl";
            this.Size = new System.Drawing.Size(847, 509);
            ((System.ComponentModel.ISupportInitialize)(this.BindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditZmodyfikowany.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditSystemowy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditKodModuluBiznesowego.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditAplikacje.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NazwaControl.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public rapZapytanieEditorControl() {
            InitializeComponent();
            // Created after InitializeComponent so the presenter receives controls that are
            // already built.
            _presenter = new rapZapytanieEditorPresenter(this);
        }

        public IList<Control> TransferrableControls {
            // Returns null, meaning there are no controls to transfer.
            get { return null; }
        }

        public IPresenter IPresenter {
            get { return _presenter; }
        }

        /// <summary>
        /// Explicit implementation that exposes the public BindingSource field.
        /// </summary>
        BindingSource SELTENIX.Core.Client.Interfaces.IBindingSourceContainer.BindingSource {
            get {
                return BindingSource;
            }
        }
    }
}
