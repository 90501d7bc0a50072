/*
 * A WinForms view for setting document parameters: a price-calculation mode combo and two
 * price-type selectors, all bound through BindingSource to a ParametryDokumentu object. The
 * constructor builds the controls first and then creates the presenter with this view, so the
 * presenter never sees uninitialised controls. IPresenter exposes that presenter.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using SELTENIX.Core.Controls.AutoComplete;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.ERP.PDC.Interfaces;
using SELTENIX.ERP.Mag.BO;

namespace SELTENIX.ERP.Mag.WinForms
{
    [FormControl(Name = "UstawParametryDokumentu", Description = "FormDescription", Presenter = typeof(UstawParametryDokumentuPresenter), InputElements = "InputFormElements")]
    public class UstawParametryDokumentuControl : UserControl, ITransferrableView, IView
    {
        public System.Windows.Forms.BindingSource BindingSource;
        private System.Windows.Forms.ComboBox sposobLiczeniaCenComboBox;
        private System.Windows.Forms.ComboBox typCenyComboBox;
        public System.Windows.Forms.BindingSource towTypCenyBindingSource;
        public System.Windows.Forms.BindingSource sposobLiczeniaCenBindingSource;
        public SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor typCenyControl;

        private System.ComponentModel.IContainer components = null;

        UstawParametryDokumentuPresenter _presenter;
        
        public UstawParametryDokumentuControl()
        {
            InitializeComponent();
            _presenter = new UstawParametryDokumentuPresenter(this);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// typCenyComboBox (through SelectedValue) and typCenyControl (through UniqueId) both bind
        /// to IdTypuCeny, so either one writes the same property. The combo lists are typed sources
        /// and stay empty until data is supplied at runtime.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.Label sposobLiczeniaCenLabel;
            SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator businessBindingOperator1 = new SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator();
            this.BindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.sposobLiczeniaCenComboBox = new System.Windows.Forms.ComboBox();
            this.sposobLiczeniaCenBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.typCenyComboBox = new System.Windows.Forms.ComboBox();
            this.towTypCenyBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.typCenyControl = new SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor();
            sposobLiczeniaCenLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.BindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sposobLiczeniaCenBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.towTypCenyBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.typCenyControl.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // sposobLiczeniaCenLabel
            // 
            sposobLiczeniaCenLabel.AutoSize = true;
            sposobLiczeniaCenLabel.Location = new System.Drawing.Point(128, 62);
            sposobLiczeniaCenLabel.Name = "sposobLiczeniaCenLabel";
            sposobLiczeniaCenLabel.Size = new System.Drawing.Size(126, 15);
            sposobLiczeniaCenLabel.TabIndex = 0;
            sposobLiczeniaCenLabel.Text = "Sposob Liczenia Cen:";
            // 
            // BindingSource
            // 
            this.BindingSource.DataSource = typeof(SELTENIX.ERP.Mag.Client.Editors.ParametryDokumentu);
            // 
            // sposobLiczeniaCenComboBox
            // 
            this.sposobLiczeniaCenComboBox.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.BindingSource, "SposobLiczeniaCen", true));
            this.sposobLiczeniaCenComboBox.DataSource = this.sposobLiczeniaCenBindingSource;
            this.sposobLiczeniaCenComboBox.DisplayMember = "Nazwa";
            this.sposobLiczeniaCenComboBox.FormattingEnabled = true;
            this.sposobLiczeniaCenComboBox.Location = new System.Drawing.Point(260, 59);
            this.sposobLiczeniaCenComboBox.Name = "sposobLiczeniaCenComboBox";
            this.sposobLiczeniaCenComboBox.Size = new System.Drawing.Size(121, 21);
            this.sposobLiczeniaCenComboBox.TabIndex = 1;
            this.sposobLiczeniaCenComboBox.ValueMember = "SposobLiczeniaCenEnum";
            // 
            // sposobLiczeniaCenBindingSource
            // 
            this.sposobLiczeniaCenBindingSource.DataSource = typeof(SELTENIX.ERP.Mag.Client.Editors.SposobLiczeniaCen);
            // 
            // typCenyComboBox
            // 
            this.typCenyComboBox.DataBindings.Add(new System.Windows.Forms.Binding("SelectedValue", this.BindingSource, "IdTypuCeny", true));
            this.typCenyComboBox.DataSource = this.towTypCenyBindingSource;
            this.typCenyComboBox.DisplayMember = "Nazwa";
            this.typCenyComboBox.FormattingEnabled = true;
            this.typCenyComboBox.Location = new System.Drawing.Point(260, 104);
            this.typCenyComboBox.Name = "typCenyComboBox";
            this.typCenyComboBox.Size = new System.Drawing.Size(121, 21);
            this.typCenyComboBox.TabIndex = 2;
            this.typCenyComboBox.ValueMember = "IdTypuCeny";
            // 
            // towTypCenyBindingSource
            // 
            this.towTypCenyBindingSource.DataSource = typeof(SELTENIX.ERP.Mag.BO.towTypCeny);
            // 
            // typCenyControl
            // 
            this.typCenyControl.BusinessBindingOperator = businessBindingOperator1;
            this.typCenyControl.DataBindings.Add(new System.Windows.Forms.Binding("UniqueId", this.BindingSource, "IdTypuCeny", true));
            this.typCenyControl.EmptyResultsOperator = null;
            this.typCenyControl.ExtraActionsOperator = null;
            this.typCenyControl.IsAccepting = false;
            this.typCenyControl.IsValidating = false;
            this.typCenyControl.Location = new System.Drawing.Point(116, 141);
            this.typCenyControl.Name = "typCenyControl";
            this.typCenyControl.Properties.AcceptLookupText = false;
            this.typCenyControl.Properties.BusinessBindingOperator = businessBindingOperator1;
            this.typCenyControl.Properties.CustomValidationFirst = false;
            this.typCenyControl.Properties.ExtraActionsOperator = null;
            this.typCenyControl.QueryOperator = null;
            this.typCenyControl.ResultsViewOperator = null;
            this.typCenyControl.Size = new System.Drawing.Size(265, 20);
            this.typCenyControl.TabIndex = 8;
            this.typCenyControl.UniqueId = null;
            // 
            // UstawParametryDokumentuControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.typCenyControl);
            this.Controls.Add(this.typCenyComboBox);
            this.Controls.Add(sposobLiczeniaCenLabel);
            this.Controls.Add(this.sposobLiczeniaCenComboBox);
            this.Name = "UstawParametryDokumentuControl";
            this.Size = new System.Drawing.Size(634, 426);
            ((System.ComponentModel.ISupportInitialize)(this.BindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sposobLiczeniaCenBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.towTypCenyBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.typCenyControl.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        #region ITransferrableView Members

        public System.Collections.Generic.IList<Control> TransferrableControls
        {
            get 
            {
                return null;
            }
        }
        #endregion

        #region IView Members

        public IPresenter IPresenter
        {
            get { return _presenter; }
        }

        #endregion
    }
}
