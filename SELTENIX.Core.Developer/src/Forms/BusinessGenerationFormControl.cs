/*
 * A user control that holds a namespace text box, an output folder text box and an autocomplete
 * type chooser, and pairs itself with a BusinessGenerationFormPresenter. The constructor builds
 * the controls, then creates the presenter, then hands the chooser's repository properties to that
 * presenter. The two text values are read and written only through GetGenerationParams and
 * SetGenerationParams.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Controls.Helpers;
using DevExpress.XtraEditors;
using SELTENIX.Core.Controls.AutoComplete;
namespace SELTENIX.Core.Developer.Forms
{
    [FormControl(Name = "BusinessGenerationFormControl",Description="GenerateBusinessClasses", Presenter = typeof(BusinessGenerationFormPresenter), InputElements="NotYetSpecified")]
    public class BusinessGenerationFormControl : UserControl, ITransferrableView
    {
        public System.Windows.Forms.BindingSource BindingSource;
        private DevExpress.XtraEditors.TextEdit textNamespace;
        private DevExpress.XtraEditors.TextEdit textOutputFolder;
        private AutoCompleteTextEditor chooseBoType;
        private BusinessGenerationFormPresenter _presenter;

        /// <summary>
        /// Disposing the components container releases the BindingSource created with it in
        /// InitializeComponent; the editors added to Controls are released by the base call.
        /// </summary>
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
            this.BindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.textNamespace = new DevExpress.XtraEditors.TextEdit();
            this.textOutputFolder = new DevExpress.XtraEditors.TextEdit();
            this.chooseBoType = new global::SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor();
            System.Windows.Forms.Label namespaceLabel;
            System.Windows.Forms.Label outputFolderLabel;
            namespaceLabel = new System.Windows.Forms.Label();
            outputFolderLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.BindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textNamespace.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textOutputFolder.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chooseBoType.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // namespaceLabel
            // 
            namespaceLabel.AutoSize = true;
            namespaceLabel.Location = new System.Drawing.Point(93, 74);
            namespaceLabel.Name = "namespaceLabel";
            namespaceLabel.Size = new System.Drawing.Size(67, 13);
            namespaceLabel.TabIndex = 9;
            namespaceLabel.Text = "Namespace:";
            // 
            // textNamespace
            // 
            this.textNamespace.Location = new System.Drawing.Point(173, 71);
            this.textNamespace.Name = "textNamespace";
            this.textNamespace.Size = new System.Drawing.Size(366, 20);
            this.textNamespace.TabIndex = 10;
            // 
            // outputFolderLabel
            // 
            outputFolderLabel.AutoSize = true;
            outputFolderLabel.Location = new System.Drawing.Point(93, 100);
            outputFolderLabel.Name = "outputFolderLabel";
            outputFolderLabel.Size = new System.Drawing.Size(74, 13);
            outputFolderLabel.TabIndex = 11;
            outputFolderLabel.Text = "Output Folder:";
            // 
            // textOutputFolder
            // 
            this.textOutputFolder.Location = new System.Drawing.Point(173, 97);
            this.textOutputFolder.Name = "textOutputFolder";
            this.textOutputFolder.Size = new System.Drawing.Size(366, 20);
            this.textOutputFolder.TabIndex = 12;

            // 
            // chooseBoType
            // 
            this.chooseBoType.BusinessBindingOperator = null;
            this.chooseBoType.EmptyResultsOperator = null;
            this.chooseBoType.ExtraActionsOperator = null;
            this.chooseBoType.IsAccepting = false;
            this.chooseBoType.IsValidating = false;
            this.chooseBoType.Location = new System.Drawing.Point(173, 123);
            this.chooseBoType.Name = "chooseBoType";
            this.chooseBoType.Properties.AcceptLookupText = false;
            this.chooseBoType.Properties.ExtraActionsOperator = null;
            this.chooseBoType.QueryOperator = null;
            this.chooseBoType.ResultsViewOperator = null;
            this.chooseBoType.Size = new System.Drawing.Size(239, 20);
            this.chooseBoType.TabIndex = 2;
            this.chooseBoType.UniqueId = null;
            // 
            // BusinessGenerationFormControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(outputFolderLabel);
            this.Controls.Add(namespaceLabel);
            this.Controls.Add(this.textOutputFolder);
            this.Controls.Add(this.textNamespace);
            this.Controls.Add(this.chooseBoType);
            this.Name = "BusinessGenerationFormControl";
            this.Size = new System.Drawing.Size(634, 426);
            ((System.ComponentModel.ISupportInitialize)(this.BindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textNamespace.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textOutputFolder.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chooseBoType.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        private System.ComponentModel.IContainer components = null;

        public BusinessGenerationFormControl()
        {
            InitializeComponent();
            // The presenter must exist before InitLookups, which calls through _presenter, and the
            // controls must exist first so chooseBoType is not null when its Properties are passed
            // along.
            _presenter = new BusinessGenerationFormPresenter(this);
            InitLookups();
        }

        private void InitLookups() {
            _presenter.InitChooseTypesBox(chooseBoType.Properties);
        }

        #region ITransferrableView Members

        public IList<System.Windows.Forms.Control> TransferrableControls
        {
            get { return null; }
        }

        public SELTENIX.Core.Client.Interfaces.IPresenter IPresenter
        {
            get { return _presenter; }
        }

        /// <summary>
        /// Reads both text boxes as they stand, with no trimming or validation.
        /// </summary>
        internal void GetGenerationParams(out string namespaceName, out string outputFolderName) {
            namespaceName = textNamespace.Text;
            outputFolderName = textOutputFolder.Text;
        }

        /// <summary>
        /// Counterpart of GetGenerationParams that overwrites both text boxes at once.
        /// </summary>
        internal void SetGenerationParams(string namespaceName, string outputFolderName)
        {
            textNamespace.Text = namespaceName;
            textOutputFolder.Text = outputFolderName;
        }

        #endregion
    }
}
