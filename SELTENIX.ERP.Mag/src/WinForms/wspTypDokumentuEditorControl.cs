/*
 * Edits a wspTypDokumentu record: Symbol and Nazwa text edits and an autocomplete editor are all
 * bound to one BindingSource typed on wspTypDokumentu. The constructor builds the controls and
 * then the presenter. The host must call Created afterwards, when the presenter configures the
 * autocomplete lookup. The host reads the editable controls through TransferrableControls and gets
 * the presenter and binding source through the two interface properties.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Client.Business.Interfaces;

using DevExpress.XtraEditors;

using SELTENIX.ERP.Mag.BO;
using SELTENIX.ERP.Mag.WinForms.Editors;
using System.Collections;
using System.Collections.Generic;

namespace SELTENIX.ERP.Mag.WinForms
{
    /// <summary>
    /// Registers this control as the editor for wspTypDokumentu.
    /// </summary>
    [SELTENIX.Core.Client.Business.Interfaces.EditorControlAttribute(ScopedType = typeof(wspTypDokumentu))]
    public class wspTypDokumentuEditorControl : System.Windows.Forms.UserControl, SELTENIX.Core.Client.Interfaces.ITransferrableView, SELTENIX.Core.Client.Interfaces.IBindingSourceContainer
    {
        /// <summary>
        /// All three editor bindings read from this source. InitializeComponent gives it only the
        /// wspTypDokumentu type as DataSource, not a record.
        /// </summary>
        public System.Windows.Forms.BindingSource BindingSource;
        private DevExpress.XtraEditors.TextEdit SymbolControl;
        private DevExpress.XtraEditors.TextEdit NazwaControl;
        /// <summary>
        /// This editor binds UniqueId to SposobWyliczaniaDokumentu, so it holds an id rather than
        /// text. InitializeComponent leaves its query, results and action operators null.
        /// </summary>
        public SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor SposobWyliczaniaControl;
        private wspTypDokumentuEditorPresenter _presenter;
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            // The BindingSource is created inside components, so disposing components also
            // disposes it.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.Label symbolLabel;
            System.Windows.Forms.Label nazwaLabel;
            SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator businessBindingOperator1 = new SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator();
            this.SymbolControl = new DevExpress.XtraEditors.TextEdit();
            this.BindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.NazwaControl = new DevExpress.XtraEditors.TextEdit();
            this.SposobWyliczaniaControl = new SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor();
            symbolLabel = new System.Windows.Forms.Label();
            nazwaLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.SymbolControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NazwaControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SposobWyliczaniaControl.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // symbolLabel
            // 
            symbolLabel.AutoSize = true;
            symbolLabel.Location = new System.Drawing.Point(113, 25);
            symbolLabel.Name = "symbolLabel";
            symbolLabel.Size = new System.Drawing.Size(44, 13);
            symbolLabel.TabIndex = 0;
            symbolLabel.Text = "Symbol:";
            // 
            // nazwaLabel
            // 
            nazwaLabel.AutoSize = true;
            nazwaLabel.Location = new System.Drawing.Point(114, 79);
            nazwaLabel.Name = "nazwaLabel";
            nazwaLabel.Size = new System.Drawing.Size(43, 13);
            nazwaLabel.TabIndex = 2;
            nazwaLabel.Text = "Nazwa:";
            // 
            // SymbolControl
            // 
            this.SymbolControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "Symbol", true));
            this.SymbolControl.Location = new System.Drawing.Point(163, 22);
            this.SymbolControl.Name = "SymbolControl";
            this.SymbolControl.Size = new System.Drawing.Size(100, 20);
            this.SymbolControl.TabIndex = 1;
            // 
            // BindingSource
            // 
            this.BindingSource.DataSource = typeof(SELTENIX.ERP.Mag.BO.wspTypDokumentu);
            // 
            // NazwaControl
            // 
            this.NazwaControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "Nazwa", true));
            this.NazwaControl.Location = new System.Drawing.Point(163, 76);
            this.NazwaControl.Name = "NazwaControl";
            this.NazwaControl.Size = new System.Drawing.Size(100, 20);
            this.NazwaControl.TabIndex = 3;
            // 
            // SposobWyliczaniaControl
            // 
            this.SposobWyliczaniaControl.BusinessBindingOperator = businessBindingOperator1;
            this.SposobWyliczaniaControl.DataBindings.Add(new System.Windows.Forms.Binding("UniqueId", this.BindingSource, "SposobWyliczaniaDokumentu", true));
            this.SposobWyliczaniaControl.EmptyResultsOperator = null;
            this.SposobWyliczaniaControl.ExtraActionsOperator = null;
            this.SposobWyliczaniaControl.IsAccepting = false;
            this.SposobWyliczaniaControl.IsValidating = false;
            this.SposobWyliczaniaControl.Location = new System.Drawing.Point(163, 121);
            this.SposobWyliczaniaControl.Name = "SposobWyliczaniaControl";
            this.SposobWyliczaniaControl.Properties.AcceptLookupText = false;
            this.SposobWyliczaniaControl.Properties.ActLikePopupLink = false;
            this.SposobWyliczaniaControl.Properties.BusinessBindingOperator = businessBindingOperator1;
            this.SposobWyliczaniaControl.Properties.CustomReadOnly = false;
            this.SposobWyliczaniaControl.Properties.CustomValidationFirst = false;
            this.SposobWyliczaniaControl.Properties.ExtraActionsOperator = null;
            this.SposobWyliczaniaControl.Properties.QueryOperator = null;
            this.SposobWyliczaniaControl.QueryOperator = null;
            this.SposobWyliczaniaControl.ResultsViewOperator = null;
            this.SposobWyliczaniaControl.Size = new System.Drawing.Size(171, 20);
            this.SposobWyliczaniaControl.TabIndex = 8;
            this.SposobWyliczaniaControl.UniqueId = null;
            // 
            // wspTypDokumentuEditorControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.SposobWyliczaniaControl);
            this.Controls.Add(nazwaLabel);
            this.Controls.Add(this.NazwaControl);
            this.Controls.Add(symbolLabel);
            this.Controls.Add(this.SymbolControl);
            this.Name = "wspTypDokumentuEditorControl";
            this.Size = new System.Drawing.Size(540, 509);
            ((System.ComponentModel.ISupportInitialize)(this.SymbolControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NazwaControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SposobWyliczaniaControl.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public wspTypDokumentuEditorControl()
        {
            InitializeComponent();
            // The presenter is created after InitializeComponent, so the controls already exist
            // when it receives the view.
            _presenter = new wspTypDokumentuEditorPresenter(this);
        }

        public void Created()
        {
            // Lookup setup is deferred until Created, and the presenter configures the
            // SposobWyliczania editor properties.
            InitLookups();
        }

        private void InitLookups()
        {
            _presenter.InitLookupSpospobLiczeniaCen(this.SposobWyliczaniaControl.Properties);
        }

        #region ITransferrableView Members

        /// <summary>
        /// Labels are never included. SposobWyliczaniaControl is left out only when the scope's
        /// DistinctName is "TypyDokumentowFinansowych". Because the name check comes first, Scope
        /// is read only for that control.
        /// </summary>
        public IList<Control> TransferrableControls
        {
            get 
            {
                // The exclusion list holds one name. With any other scope name, every non-label
                // control is returned in Controls order.
                var tc = new List<Control>();
                var exclude = new string[] { SposobWyliczaniaControl.Name };
                foreach (var c in Controls)
                    if (c is Label)
                    { }
                    else
                        if (exclude.Contains((c as Control).Name) && _presenter.Scope.DistinctName == "TypyDokumentowFinansowych")
                            continue;
                        else
                            tc.Add(c as Control);

                return tc;
            }
        }
        #endregion
     
        public SELTENIX.Core.Client.Interfaces.IPresenter IPresenter
        {
            // Returns the presenter the constructor created. Nothing here replaces it.
            get { return _presenter; }
        }

        /// <summary>
        /// The explicit interface member returns the same public BindingSource field.
        /// </summary>
        System.Windows.Forms.BindingSource SELTENIX.Core.Client.Interfaces.IBindingSourceContainer.BindingSource
        {
            get { return BindingSource; }
        }
    }
}
