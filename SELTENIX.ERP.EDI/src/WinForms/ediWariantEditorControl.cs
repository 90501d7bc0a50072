/*
 * Edits one ediWariant record. A designer-built layout binds the name, description, Typ and
 * default-flag editors through one BindingSource and adds a parameters grid. The constructor
 * creates the presenter, which then sets up the Typ lookup. Later the presenter pushes parameter
 * operators in through SetParams and asks for redraws through RefreshPars. The framework reaches
 * the presenter and the binding source through this control's interface members.
 */
using System.Collections.Generic;
using SELTENIX.Core.Client.Business;
using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Client.Business.Interfaces;
using SELTENIX.Core.Client.Interfaces;
using System.Windows.Forms;
using SELTENIX.ERP.EDI.BO;
using Csla;
using SELTENIX.Core.Controls;
using SELTENIX.Core.Client;
using DevExpress.XtraEditors.Repository;
using SELTENIX.Core.Controls.AutoComplete;

namespace SELTENIX.ERP.EDI.WinForms
{
    [SELTENIX.Core.Client.Business.Interfaces.EditorControl(ScopedType = typeof(SELTENIX.ERP.EDI.BO.ediWariant))]
    public class ediWariantEditorControl : UserControl, ITransferrableView, IBindingSourceContainer
    {
        /// <summary>
        /// This view is passed to the presenter when both are created in the constructor, so the
        /// presenter exists before InitLookups uses it.
        /// </summary>
        private ediWariantEditorPresenter _presenter;

        /// <summary>
        /// The Typ, Nazwa, Opis and CzyDomyslny editors all bind to this source, which is typed as
        /// ediWariant.
        /// </summary>
        public System.Windows.Forms.BindingSource BindingSource;
        private SELTENIX.Core.Controls.Params.ParamsControl paramsControl;
        private DevExpress.XtraEditors.TextEdit NazwaControl;
        private DevExpress.XtraEditors.MemoEdit OpisControl;
        private SELTENIX.Core.Controls.Controls.ExtendedErrorProvider extendedErrorProvider;
        /// <summary>
        /// Its DataSource is BindingSource, so it shows errors for the bound ediWariant.
        /// </summary>
        private SELTENIX.Core.Controls.Controls.ExtendedErrorProvider dxErrorProvider1;
        private AutoCompleteTextEditor typEdit;
        private DevExpress.XtraEditors.CheckEdit checkEditCzyDomyslny;
        /// <summary>
        /// The check box gets its localized text through this extender.
        /// </summary>
        private SELTENIX.Core.Controls.ExtensionProviders.ControlExtender extender;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// The presenter and lookups come after InitializeComponent because InitLookups reads
        /// typEdit.Properties, and they overwrite the lookup flags set there.
        /// </summary>
        public ediWariantEditorControl()
        {
            InitializeComponent();
            _presenter = new ediWariantEditorPresenter(this);

            InitLookups();
        }

        void InitLookups()
        {
            // The presenter configures the Properties repository item directly, which limits Typ
            // to the presenter's fixed list of choices.
            _presenter.InitLookupTypEDI(this.typEdit.Properties);
        }

        public IList<System.Windows.Forms.Control> TransferrableControls
        {
            get
            {
                return null;
            }
        }

        public SELTENIX.Core.Client.Interfaces.IPresenter IPresenter
        {
            get
            {
                return _presenter;
            }
        }

        BindingSource IBindingSourceContainer.BindingSource
        {
            get
            {
                return BindingSource;
            }
        }

        #region params

        /// <summary>
        /// The cast needs the presenter's Scope to be set. The presenter calls this from
        /// InitParams, once a record is current.
        /// </summary>
        internal void SetParams(List<SELTENIX.Core.Interfaces.IParamOperator> pars)
        {
            paramsControl.ConfigurationKey = ((Scope)_presenter.Scope).ConfigurationName;
            paramsControl.SetSourceStructured(pars);
        }

        internal void RefreshPars()
        {
            // The presenter schedules this through Sync.SyncDelayed after it loads the row values
            // into the operators, so the grid shows them.
            paramsControl.RefreshData();
        }

        #endregion // params

        protected override void Dispose(bool disposing)
        {
            // BindingSource and dxErrorProvider1 were created in components, so disposing
            // components releases both. components is null only if InitializeComponent never ran.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        /// <summary>
        /// The check box text also gets the CzyDomyslny localization key through the extender, in
        /// addition to the Caption set here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.Label nazwaLabel;
            System.Windows.Forms.Label opisLabel;
            SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator businessBindingOperator1 = new SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator();
            SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator validationCancelledOperator1 = new SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator();
            this.typEdit = new SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor();
            this.BindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.paramsControl = new SELTENIX.Core.Controls.Params.ParamsControl();
            this.NazwaControl = new DevExpress.XtraEditors.TextEdit();
            this.OpisControl = new DevExpress.XtraEditors.MemoEdit();
            this.dxErrorProvider1 = new SELTENIX.Core.Controls.Controls.ExtendedErrorProvider(this.components);
            this.checkEditCzyDomyslny = new DevExpress.XtraEditors.CheckEdit();
            this.extender = new SELTENIX.Core.Controls.ExtensionProviders.ControlExtender();
            nazwaLabel = new System.Windows.Forms.Label();
            opisLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.typEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NazwaControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OpisControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditCzyDomyslny.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // nazwaLabel
            // 
            nazwaLabel.AutoSize = true;
            nazwaLabel.Location = new System.Drawing.Point(68, 34);
            nazwaLabel.Name = "nazwaLabel";
            nazwaLabel.Size = new System.Drawing.Size(43, 13);
            nazwaLabel.TabIndex = 0;
            nazwaLabel.Text = "Nazwa:";
            // 
            // opisLabel
            // 
            opisLabel.AutoSize = true;
            opisLabel.Location = new System.Drawing.Point(64, 101);
            opisLabel.Name = "opisLabel";
            opisLabel.Size = new System.Drawing.Size(31, 13);
            opisLabel.TabIndex = 2;
            opisLabel.Text = "Opis:";
            // 
            // typEdit
            // 
            this.typEdit.BusinessBindingOperator = businessBindingOperator1;
            this.typEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "Typ", true));
            this.typEdit.EmptyResultsOperator = null;
            this.typEdit.ExtraActionsOperator = null;
            this.typEdit.IsAccepting = false;
            this.typEdit.IsValidating = false;
            this.typEdit.Location = new System.Drawing.Point(204, 179);
            this.typEdit.Name = "typEdit";
            this.typEdit.Properties.AcceptLookupText = false;
            this.typEdit.Properties.ActLikePopupLink = false;
            this.typEdit.Properties.BusinessBindingOperator = businessBindingOperator1;
            this.typEdit.Properties.CustomReadOnly = false;
            this.typEdit.Properties.CustomValidationFirst = false;
            this.typEdit.Properties.ExtraActionsOperator = null;
            this.typEdit.Properties.QueryOperator = null;
            this.typEdit.QueryOperator = null;
            this.typEdit.ResultsViewOperator = null;
            this.typEdit.Size = new System.Drawing.Size(100, 20);
            this.typEdit.TabIndex = 0;
            this.typEdit.UniqueId = null;
            validationCancelledOperator1.Editor = this.typEdit;
            this.typEdit.ValidationCancelledOperator = validationCancelledOperator1;
            // 
            // BindingSource
            // 
            this.BindingSource.DataSource = typeof(SELTENIX.ERP.EDI.BO.ediWariant);
            // 
            // paramsControl
            // 
            this.paramsControl.ConfigurationKey = null;
            this.paramsControl.DescriptionVisible = false;
            this.paramsControl.Location = new System.Drawing.Point(37, 222);
            this.paramsControl.Name = "paramsControl";
            this.paramsControl.RequiredVisible = false;
            this.paramsControl.Size = new System.Drawing.Size(387, 132);
            this.paramsControl.TabIndex = 60;
            this.paramsControl.UseValueVisible = false;
            // 
            // NazwaControl
            // 
            this.NazwaControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "Nazwa", true));
            this.NazwaControl.Location = new System.Drawing.Point(242, 31);
            this.NazwaControl.Name = "NazwaControl";
            this.NazwaControl.Size = new System.Drawing.Size(100, 20);
            this.NazwaControl.TabIndex = 61;
            // 
            // OpisControl
            // 
            this.OpisControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "Opis", true));
            this.OpisControl.Location = new System.Drawing.Point(204, 98);
            this.OpisControl.Name = "OpisControl";
            this.OpisControl.Size = new System.Drawing.Size(170, 75);
            this.OpisControl.TabIndex = 62;
            // 
            // dxErrorProvider1
            // 
            this.dxErrorProvider1.ContainerControl = this;
            this.dxErrorProvider1.DataSource = this.BindingSource;
            // 
            // checkEditCzyDomyslny
            // 
            this.checkEditCzyDomyslny.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "CzyDomyslny", true));
            this.extender.SetLocalizationKeyForText(this.checkEditCzyDomyslny, "CzyDomyslny");
            this.checkEditCzyDomyslny.Location = new System.Drawing.Point(398, 182);
            this.checkEditCzyDomyslny.Name = "checkEditCzyDomyslny";
            this.checkEditCzyDomyslny.Properties.Caption = "checkEdit1";
            this.checkEditCzyDomyslny.Size = new System.Drawing.Size(75, 19);
            this.checkEditCzyDomyslny.TabIndex = 63;
            // 
            // extender
            // 
            this.extender.Location = new System.Drawing.Point(0, 4);
            this.extender.Name = "extender";
            this.extender.Size = new System.Drawing.Size(102, 27);
            this.extender.TabIndex = 64;
            // 
            // ediWariantEditorControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.extender);
            this.Controls.Add(this.checkEditCzyDomyslny);
            this.Controls.Add(this.typEdit);
            this.Controls.Add(this.NazwaControl);
            this.Controls.Add(this.paramsControl);
            this.Controls.Add(opisLabel);
            this.Controls.Add(nazwaLabel);
            this.Controls.Add(this.OpisControl);
            this.Name = "ediWariantEditorControl";
            this.Size = new System.Drawing.Size(540, 509);
            ((System.ComponentModel.ISupportInitialize)(this.typEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NazwaControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OpisControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditCzyDomyslny.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

    }
}
