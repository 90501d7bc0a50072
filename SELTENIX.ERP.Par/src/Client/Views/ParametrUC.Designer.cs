using DevExpress.XtraEditors.Repository;
using SELTENIX.Core.Controls.AutoComplete;

namespace SELTENIX.ERP.Par.Client.Views
{
    public class ParametrUC : System.Windows.Forms.UserControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        public AutoCompleteTextEditor TypParametruControl;
        public DevExpress.XtraEditors.TextEdit NazwaParametruControl;

        public ParametrUC()
        {
            InitializeComponent();
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            BusinessBindingOperator businessBindingOperator1 = new BusinessBindingOperator();
            ValidationCancelledOperator validationCancelledOperator1 = new ValidationCancelledOperator();
            this.TypParametruControl = new AutoCompleteTextEditor();
            this.NazwaParametruControl = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.TypParametruControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NazwaParametruControl.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // TypParametruControl
            // 
            this.TypParametruControl.BusinessBindingOperator = businessBindingOperator1;
            this.TypParametruControl.EmptyResultsOperator = null;
            this.TypParametruControl.ExtraActionsOperator = null;
            this.TypParametruControl.IsAccepting = false;
            this.TypParametruControl.IsValidating = false;
            this.TypParametruControl.Location = new System.Drawing.Point(135, 22);
            this.TypParametruControl.Name = "TypParametruControl";
            this.TypParametruControl.Properties.AcceptLookupText = false;
            this.TypParametruControl.Properties.ActLikePopupLink = false;
            this.TypParametruControl.Properties.BusinessBindingOperator = businessBindingOperator1;
            this.TypParametruControl.Properties.CustomReadOnly = false;
            this.TypParametruControl.Properties.CustomValidationFirst = false;
            this.TypParametruControl.Properties.ExtraActionsOperator = null;
            this.TypParametruControl.Properties.QueryOperator = null;
            this.TypParametruControl.QueryOperator = null;
            this.TypParametruControl.ResultsViewOperator = null;
            this.TypParametruControl.Size = new System.Drawing.Size(100, 20);
            this.TypParametruControl.TabIndex = 0;
            this.TypParametruControl.UniqueId = null;
            validationCancelledOperator1.Editor = this.TypParametruControl;
            this.TypParametruControl.ValidationCancelledOperator = validationCancelledOperator1;
            // 
            // NazwaParametruControl
            // 
            this.NazwaParametruControl.Location = new System.Drawing.Point(20, 22);
            this.NazwaParametruControl.Name = "NazwaParametruControl";
            this.NazwaParametruControl.Size = new System.Drawing.Size(100, 20);
            this.NazwaParametruControl.TabIndex = 1;
            // 
            // ParametrUC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.NazwaParametruControl);
            this.Controls.Add(this.TypParametruControl);
            this.Name = "ParametrControl";
            this.Size = new System.Drawing.Size(466, 178);
            ((System.ComponentModel.ISupportInitialize)(this.TypParametruControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NazwaParametruControl.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
