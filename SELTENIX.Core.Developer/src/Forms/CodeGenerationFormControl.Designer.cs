namespace SELTENIX.Core.Developer.Forms
{
    partial class CodeGenerationFormControl
    {
        private System.ComponentModel.IContainer components = null;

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
            System.Windows.Forms.Label classNameLabel;
            System.Windows.Forms.Label namespaceLabel;
            System.Windows.Forms.Label outputFolderLabel;
            SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator businessBindingOperator1 = new SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator();
            this.textclassName = new DevExpress.XtraEditors.TextEdit();
            this.BindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.textOutputFolder = new DevExpress.XtraEditors.TextEdit();
            this.chooseNamespace = new SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor();
            classNameLabel = new System.Windows.Forms.Label();
            namespaceLabel = new System.Windows.Forms.Label();
            outputFolderLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.textclassName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textOutputFolder.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chooseNamespace.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // classNameLabel
            // 
            classNameLabel.AutoSize = true;
            classNameLabel.Location = new System.Drawing.Point(43, 48);
            classNameLabel.Name = "classNameLabel";
            classNameLabel.Size = new System.Drawing.Size(66, 13);
            classNameLabel.TabIndex = 7;
            classNameLabel.Text = "Class Name:";
            // 
            // namespaceLabel
            // 
            namespaceLabel.AutoSize = true;
            namespaceLabel.Location = new System.Drawing.Point(43, 74);
            namespaceLabel.Name = "namespaceLabel";
            namespaceLabel.Size = new System.Drawing.Size(67, 13);
            namespaceLabel.TabIndex = 9;
            namespaceLabel.Text = "Namespace:";
            // 
            // outputFolderLabel
            // 
            outputFolderLabel.AutoSize = true;
            outputFolderLabel.Location = new System.Drawing.Point(43, 100);
            outputFolderLabel.Name = "outputFolderLabel";
            outputFolderLabel.Size = new System.Drawing.Size(74, 13);
            outputFolderLabel.TabIndex = 11;
            outputFolderLabel.Text = "Output Folder:";
            // 
            // textclassName
            // 
            this.textclassName.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "ClassName", true));
            this.textclassName.Location = new System.Drawing.Point(131, 41);
            this.textclassName.Name = "textclassName";
            this.textclassName.Size = new System.Drawing.Size(366, 20);
            this.textclassName.TabIndex = 8;
            this.textclassName.EditValueChanged += new System.EventHandler(this.classNameTextEdit_EditValueChanged);
            // 
            // BindingSource
            // 
            this.BindingSource.DataSource = typeof(SELTENIX.Core.Developer.Objects.CustomCodeGenerator);
            // 
            // textOutputFolder
            // 
            this.textOutputFolder.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "OutputFolder", true));
            this.textOutputFolder.Location = new System.Drawing.Point(131, 93);
            this.textOutputFolder.Name = "textOutputFolder";
            this.textOutputFolder.Size = new System.Drawing.Size(366, 20);
            this.textOutputFolder.TabIndex = 12;
            // 
            // chooseNamespace
            // 
            this.chooseNamespace.BusinessBindingOperator = businessBindingOperator1;
            this.chooseNamespace.CustomReadOnly = false;
            this.chooseNamespace.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "Namespace", true));
            this.chooseNamespace.EmptyResultsOperator = null;
            this.chooseNamespace.ExtraActionsOperator = null;
            this.chooseNamespace.IsAccepting = false;
            this.chooseNamespace.IsValidating = false;
            this.chooseNamespace.Location = new System.Drawing.Point(131, 71);
            this.chooseNamespace.Name = "chooseNamespace";
            this.chooseNamespace.Properties.AcceptLookupText = true;
            this.chooseNamespace.Properties.ActLikePopupLink = false;
            this.chooseNamespace.Properties.BusinessBindingOperator = businessBindingOperator1;
            this.chooseNamespace.Properties.CustomReadOnly = false;
            this.chooseNamespace.Properties.CustomValidationFirst = false;
            this.chooseNamespace.Properties.ExtraActionsOperator = null;
            this.chooseNamespace.QueryOperator = null;
            this.chooseNamespace.ResultsViewOperator = null;
            this.chooseNamespace.Size = new System.Drawing.Size(239, 20);
            this.chooseNamespace.TabIndex = 13;
            this.chooseNamespace.UniqueId = null;
            // 
            // CodeGenerationFormControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.chooseNamespace);
            this.Controls.Add(classNameLabel);
            this.Controls.Add(namespaceLabel);
            this.Controls.Add(outputFolderLabel);
            this.Controls.Add(this.textclassName);
            this.Controls.Add(this.textOutputFolder);
            this.Name = "CodeGenerationFormControl";
            this.Size = new System.Drawing.Size(634, 426);
            ((System.ComponentModel.ISupportInitialize)(this.textclassName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textOutputFolder.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chooseNamespace.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public System.Windows.Forms.BindingSource BindingSource;
        private DevExpress.XtraEditors.TextEdit textclassName;
        private DevExpress.XtraEditors.TextEdit textOutputFolder;
        private SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor chooseNamespace;
    }
}
