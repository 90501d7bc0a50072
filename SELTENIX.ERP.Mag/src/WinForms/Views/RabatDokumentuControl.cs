/*
 * Shows a document's discount in four numeric editors bound through BindingSource to a
 * RabatDokumentuPresenter.RabatDokumentu object. The constructor builds the controls and then the
 * presenter, and finally applies "n2" formatting and fixed lower bounds. UstawWalidacja adds an
 * upper bound that depends on the amount, and SetInitialFocus puts the cursor on the discount
 * field.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using SELTENIX.Core.Controls.Helpers;
using SELTENIX.Core.Client.Interfaces;

namespace SELTENIX.ERP.Mag.Winforms.Views
{
    [FormControl(Name = "RabatDokumentu", Description = "FormDescription", Presenter = typeof(RabatDokumentuPresenter), InputElements = "InputFormElements")]
    public class RabatDokumentuControl : UserControl, ITransferrableView, IView
    {
        RabatDokumentuPresenter _presenter;
        public BindingSource BindingSource;
        private DevExpress.XtraEditors.SpinEdit kwotaRabatuSpinEdit;
        private DevExpress.XtraEditors.SpinEdit rabatSpinEdit;
        private DevExpress.XtraEditors.SpinEdit wartoscDokumentuSpinEdit;
        private DevExpress.XtraEditors.SpinEdit doZaplatySpinEdit;
        private System.ComponentModel.IContainer components = null;

        #region IView Members

        public IList<Control> TransferrableControls
        {
            // Returns null, so this view names no transferrable controls.
            get { return null; }
        }

        public SELTENIX.Core.Client.Interfaces.IPresenter IPresenter
        {
            get { return _presenter; }
        }

        #endregion

        public RabatDokumentuControl()
        {
            InitializeComponent();
            // Created after InitializeComponent, so the editors already exist when the presenter
            // receives this view.
            _presenter = new RabatDokumentuPresenter(this);
            // Format, walidacja
            FormattingHelper.ApplyFormat(null, "n2", wartoscDokumentuSpinEdit, kwotaRabatuSpinEdit, rabatSpinEdit, doZaplatySpinEdit);
            // Only the lower bound 0 is fixed here; the upper bound for the discount amount comes
            // later from UstawWalidacja.
            ValueLimitHelper.ApplyMinValue(0, wartoscDokumentuSpinEdit, kwotaRabatuSpinEdit);
            // The Rabat field is limited to 0.00–99.99.
            ValueLimitHelper.ApplyMinMaxValue((decimal)0.00, (decimal)99.99, rabatSpinEdit);
        }

        /// <summary>
        /// Limits the discount amount and the amount to pay to the range 0..m; with m = 250 both
        /// accept 0 to 250. Before the first call they keep only the bounds set in the constructor.
        /// </summary>
        internal void UstawWalidacja(decimal m)
        {
            ValueLimitHelper.ApplyMinMaxValue((decimal)0, m, kwotaRabatuSpinEdit, doZaplatySpinEdit);
        }

        internal void SetInitialFocus()
        {
            // Depends on the presenter's Scope and its ViewForm already being set.
            _presenter.Scope.ViewForm.StartupControl = this.rabatSpinEdit;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.Label kwotaRabatuLabel;
            System.Windows.Forms.Label rabatLabel;
            System.Windows.Forms.Label wartoscDokumentuLabel;
            System.Windows.Forms.Label doZaplatyLabel;
            this.BindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.kwotaRabatuSpinEdit = new DevExpress.XtraEditors.SpinEdit();
            this.rabatSpinEdit = new DevExpress.XtraEditors.SpinEdit();
            this.wartoscDokumentuSpinEdit = new DevExpress.XtraEditors.SpinEdit();
            this.doZaplatySpinEdit = new DevExpress.XtraEditors.SpinEdit();
            kwotaRabatuLabel = new System.Windows.Forms.Label();
            rabatLabel = new System.Windows.Forms.Label();
            wartoscDokumentuLabel = new System.Windows.Forms.Label();
            doZaplatyLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.BindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kwotaRabatuSpinEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rabatSpinEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.wartoscDokumentuSpinEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.doZaplatySpinEdit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // kwotaRabatuLabel
            // 
            kwotaRabatuLabel.AutoSize = true;
            kwotaRabatuLabel.Location = new System.Drawing.Point(183, 201);
            kwotaRabatuLabel.Name = "kwotaRabatuLabel";
            kwotaRabatuLabel.Size = new System.Drawing.Size(78, 13);
            kwotaRabatuLabel.TabIndex = 0;
            kwotaRabatuLabel.Text = "Kwota Rabatu:";
            // 
            // rabatLabel
            // 
            rabatLabel.AutoSize = true;
            rabatLabel.Location = new System.Drawing.Point(222, 175);
            rabatLabel.Name = "rabatLabel";
            rabatLabel.Size = new System.Drawing.Size(39, 13);
            rabatLabel.TabIndex = 2;
            rabatLabel.Text = "Rabat:";
            // 
            // wartoscDokumentuLabel
            // 
            wartoscDokumentuLabel.AutoSize = true;
            wartoscDokumentuLabel.Location = new System.Drawing.Point(153, 123);
            wartoscDokumentuLabel.Name = "wartoscDokumentuLabel";
            wartoscDokumentuLabel.Size = new System.Drawing.Size(108, 13);
            wartoscDokumentuLabel.TabIndex = 4;
            wartoscDokumentuLabel.Text = "Wartosc Dokumentu:";
            // 
            // doZaplatyLabel
            // 
            doZaplatyLabel.AutoSize = true;
            doZaplatyLabel.Location = new System.Drawing.Point(199, 237);
            doZaplatyLabel.Name = "doZaplatyLabel";
            doZaplatyLabel.Size = new System.Drawing.Size(62, 13);
            doZaplatyLabel.TabIndex = 6;
            doZaplatyLabel.Text = "Do Zaplaty:";
            // 
            // BindingSource
            // 
            this.BindingSource.DataSource = typeof(RabatDokumentuPresenter.RabatDokumentu);
            // 
            // kwotaRabatuSpinEdit
            // 
            this.kwotaRabatuSpinEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "KwotaRabatu", true));
            this.kwotaRabatuSpinEdit.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.kwotaRabatuSpinEdit.Location = new System.Drawing.Point(267, 198);
            this.kwotaRabatuSpinEdit.Name = "kwotaRabatuSpinEdit";
            this.kwotaRabatuSpinEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.kwotaRabatuSpinEdit.Size = new System.Drawing.Size(100, 20);
            this.kwotaRabatuSpinEdit.TabIndex = 1;
            // 
            // rabatSpinEdit
            // 
            this.rabatSpinEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "Rabat", true));
            this.rabatSpinEdit.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.rabatSpinEdit.Location = new System.Drawing.Point(267, 172);
            this.rabatSpinEdit.Name = "rabatSpinEdit";
            this.rabatSpinEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.rabatSpinEdit.Size = new System.Drawing.Size(100, 20);
            this.rabatSpinEdit.TabIndex = 3;
            // 
            // wartoscDokumentuSpinEdit
            // 
            this.wartoscDokumentuSpinEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "DoZaplatyDokumentu", true));
            this.wartoscDokumentuSpinEdit.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.wartoscDokumentuSpinEdit.Location = new System.Drawing.Point(267, 120);
            this.wartoscDokumentuSpinEdit.Name = "wartoscDokumentuSpinEdit";
            this.wartoscDokumentuSpinEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.wartoscDokumentuSpinEdit.Properties.ReadOnly = true;
            this.wartoscDokumentuSpinEdit.Size = new System.Drawing.Size(100, 20);
            this.wartoscDokumentuSpinEdit.TabIndex = 5;
            // 
            // doZaplatySpinEdit
            // 
            this.doZaplatySpinEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "DoZaplaty", true));
            this.doZaplatySpinEdit.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.doZaplatySpinEdit.Location = new System.Drawing.Point(267, 234);
            this.doZaplatySpinEdit.Name = "doZaplatySpinEdit";
            this.doZaplatySpinEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.doZaplatySpinEdit.Size = new System.Drawing.Size(100, 20);
            this.doZaplatySpinEdit.TabIndex = 7;
            // 
            // RabatDokumentuControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(doZaplatyLabel);
            this.Controls.Add(this.doZaplatySpinEdit);
            this.Controls.Add(wartoscDokumentuLabel);
            this.Controls.Add(this.wartoscDokumentuSpinEdit);
            this.Controls.Add(rabatLabel);
            this.Controls.Add(this.rabatSpinEdit);
            this.Controls.Add(kwotaRabatuLabel);
            this.Controls.Add(this.kwotaRabatuSpinEdit);
            this.Name = "RabatDokumentuControl";
            this.Size = new System.Drawing.Size(655, 426);
            ((System.ComponentModel.ISupportInitialize)(this.BindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kwotaRabatuSpinEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rabatSpinEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.wartoscDokumentuSpinEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.doZaplatySpinEdit.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
