using DevExpress.XtraEditors;

namespace SELTENIX.ERP.Mag.Client.Editors.UserControls
{
    public partial class AdresUserControl
    {
        #region Component Designer generated code
        
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing && (components != null) ) {
                components.Dispose();
            }
            base.Dispose( disposing );
        }
        
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator businessBindingOperator1 = new SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator();
            SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator validationCancelledOperator1 = new SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator();
            SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator businessBindingOperator2 = new SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator();
            SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator validationCancelledOperator2 = new SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator();
            this.wojewodztwoTextEdit = new SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor();
            this.kodKrajuTextEdit = new SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor();
            this.kodPocztowyLabel = new System.Windows.Forms.Label();
            this.miejscowoscLabel = new System.Windows.Forms.Label();
            this.ulicaLokalLabel = new System.Windows.Forms.Label();
            this.kodKrajuLabel = new System.Windows.Forms.Label();
            this.wojewodztwoLabel = new System.Windows.Forms.Label();
            this.kodPocztowyTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.miejscowoscTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.ulicaLokalTextEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.layoutControl = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            ((System.ComponentModel.ISupportInitialize)(this.wojewodztwoTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kodKrajuTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kodPocztowyTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.miejscowoscTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ulicaLokalTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            this.SuspendLayout();
            // 
            // wojewodztwoTextEdit
            // 
            this.wojewodztwoTextEdit.BusinessBindingOperator = businessBindingOperator1;
            this.wojewodztwoTextEdit.EmptyResultsOperator = null;
            this.wojewodztwoTextEdit.ExtraActionsOperator = null;
            this.wojewodztwoTextEdit.IsAccepting = false;
            this.wojewodztwoTextEdit.IsValidating = false;
            this.wojewodztwoTextEdit.Location = new System.Drawing.Point(98, 55);
            this.wojewodztwoTextEdit.Name = "wojewodztwoTextEdit";
            this.wojewodztwoTextEdit.Properties.AcceptLookupText = false;
            this.wojewodztwoTextEdit.Properties.ActLikePopupLink = false;
            this.wojewodztwoTextEdit.Properties.BusinessBindingOperator = businessBindingOperator1;
            this.wojewodztwoTextEdit.Properties.CustomReadOnly = false;
            this.wojewodztwoTextEdit.Properties.CustomValidationFirst = false;
            this.wojewodztwoTextEdit.Properties.ExtraActionsOperator = null;
            this.wojewodztwoTextEdit.Properties.QueryOperator = null;
            this.wojewodztwoTextEdit.QueryOperator = null;
            this.wojewodztwoTextEdit.ResultsViewOperator = null;
            this.wojewodztwoTextEdit.Size = new System.Drawing.Size(265, 20);
            this.wojewodztwoTextEdit.TabIndex = 43;
            this.wojewodztwoTextEdit.UniqueId = null;
            validationCancelledOperator1.Editor = this.wojewodztwoTextEdit;
            this.wojewodztwoTextEdit.ValidationCancelledOperator = validationCancelledOperator1;
            // 
            // kodKrajuTextEdit
            // 
            this.kodKrajuTextEdit.BusinessBindingOperator = businessBindingOperator2;
            this.kodKrajuTextEdit.EmptyResultsOperator = null;
            this.kodKrajuTextEdit.ExtraActionsOperator = null;
            this.kodKrajuTextEdit.IsAccepting = false;
            this.kodKrajuTextEdit.IsValidating = false;
            this.kodKrajuTextEdit.Location = new System.Drawing.Point(439, 55);
            this.kodKrajuTextEdit.Name = "kodKrajuTextEdit";
            this.kodKrajuTextEdit.Properties.AcceptLookupText = false;
            this.kodKrajuTextEdit.Properties.ActLikePopupLink = false;
            this.kodKrajuTextEdit.Properties.BusinessBindingOperator = businessBindingOperator2;
            this.kodKrajuTextEdit.Properties.CustomReadOnly = false;
            this.kodKrajuTextEdit.Properties.CustomValidationFirst = false;
            this.kodKrajuTextEdit.Properties.ExtraActionsOperator = null;
            this.kodKrajuTextEdit.Properties.QueryOperator = null;
            this.kodKrajuTextEdit.QueryOperator = null;
            this.kodKrajuTextEdit.ResultsViewOperator = null;
            this.kodKrajuTextEdit.Size = new System.Drawing.Size(59, 20);
            this.kodKrajuTextEdit.TabIndex = 44;
            this.kodKrajuTextEdit.UniqueId = null;
            validationCancelledOperator2.Editor = this.kodKrajuTextEdit;
            this.kodKrajuTextEdit.ValidationCancelledOperator = validationCancelledOperator2;
            // 
            // kodPocztowyLabel
            // 
            this.kodPocztowyLabel.AutoSize = true;
            this.kodPocztowyLabel.Location = new System.Drawing.Point(3, 32);
            this.kodPocztowyLabel.Name = "kodPocztowyLabel";
            this.kodPocztowyLabel.Size = new System.Drawing.Size(74, 13);
            this.kodPocztowyLabel.TabIndex = 41;
            this.kodPocztowyLabel.Text = "Kod pocztowy";
            // 
            // miejscowoscLabel
            // 
            this.miejscowoscLabel.AutoSize = true;
            this.miejscowoscLabel.Location = new System.Drawing.Point(178, 32);
            this.miejscowoscLabel.Name = "miejscowoscLabel";
            this.miejscowoscLabel.Size = new System.Drawing.Size(66, 13);
            this.miejscowoscLabel.TabIndex = 40;
            this.miejscowoscLabel.Text = "Miejscowość";
            // 
            // ulicaLokalLabel
            // 
            this.ulicaLokalLabel.AutoSize = true;
            this.ulicaLokalLabel.Location = new System.Drawing.Point(3, 6);
            this.ulicaLokalLabel.Name = "ulicaLokalLabel";
            this.ulicaLokalLabel.Size = new System.Drawing.Size(57, 13);
            this.ulicaLokalLabel.TabIndex = 38;
            this.ulicaLokalLabel.Text = "Ulica, lokal";
            // 
            // kodKrajuLabel
            // 
            this.kodKrajuLabel.AutoSize = true;
            this.kodKrajuLabel.Location = new System.Drawing.Point(377, 58);
            this.kodKrajuLabel.Name = "kodKrajuLabel";
            this.kodKrajuLabel.Size = new System.Drawing.Size(52, 13);
            this.kodKrajuLabel.TabIndex = 42;
            this.kodKrajuLabel.Text = "Kod kraju";
            // 
            // wojewodztwoLabel
            // 
            this.wojewodztwoLabel.AutoSize = true;
            this.wojewodztwoLabel.Location = new System.Drawing.Point(3, 58);
            this.wojewodztwoLabel.Name = "wojewodztwoLabel";
            this.wojewodztwoLabel.Size = new System.Drawing.Size(75, 13);
            this.wojewodztwoLabel.TabIndex = 39;
            this.wojewodztwoLabel.Text = "Województwo";
            // 
            // kodPocztowyTextEdit
            // 
            this.kodPocztowyTextEdit.Location = new System.Drawing.Point(98, 29);
            this.kodPocztowyTextEdit.Name = "kodPocztowyTextEdit";
            this.kodPocztowyTextEdit.Size = new System.Drawing.Size(75, 20);
            this.kodPocztowyTextEdit.TabIndex = 33;
            this.kodPocztowyTextEdit.Leave += new System.EventHandler(this.kodPocztowyTextEdit_Leave);
            // 
            // miejscowoscTextEdit
            // 
            this.miejscowoscTextEdit.Location = new System.Drawing.Point(258, 29);
            this.miejscowoscTextEdit.Name = "miejscowoscTextEdit";
            this.miejscowoscTextEdit.Size = new System.Drawing.Size(240, 20);
            this.miejscowoscTextEdit.TabIndex = 34;
            // 
            // ulicaLokalTextEdit
            // 
            this.ulicaLokalTextEdit.Location = new System.Drawing.Point(98, 3);
            this.ulicaLokalTextEdit.Name = "ulicaLokalTextEdit";
            this.ulicaLokalTextEdit.Size = new System.Drawing.Size(400, 20);
            this.ulicaLokalTextEdit.TabIndex = 32;
            // 
            // layoutControl
            // 
            this.layoutControl.Location = new System.Drawing.Point(45, 8);
            this.layoutControl.Name = "layoutControl";
            this.layoutControl.OptionsCustomizationForm.ShowPropertyGrid = true;
            this.layoutControl.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignMode.AlignInGroups;
            this.layoutControl.OptionsSerialization.DiscardOldItems = true;
            this.layoutControl.OptionsSerialization.RestoreGroupPadding = true;
            this.layoutControl.OptionsSerialization.RestoreLayoutItemPadding = true;
            this.layoutControl.OptionsSerialization.RestoreLayoutItemSpacing = true;
            this.layoutControl.OptionsSerialization.RestoreRootGroupPadding = true;
            this.layoutControl.OptionsSerialization.RestoreTabbedGroupPadding = true;
            this.layoutControl.OptionsSerialization.RestoreTabbedGroupSpacing = true;
            this.layoutControl.OptionsSerialization.RestoreTextToControlDistance = true;
            this.layoutControl.Root = this.layoutControlGroup1;
            this.layoutControl.Size = new System.Drawing.Size(69, 65);
            this.layoutControl.TabIndex = 45;
            this.layoutControl.Text = "layoutControl1";
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(69, 65);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // AdresUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl);
            this.Controls.Add(this.kodKrajuTextEdit);
            this.Controls.Add(this.wojewodztwoTextEdit);
            this.Controls.Add(this.kodKrajuLabel);
            this.Controls.Add(this.kodPocztowyLabel);
            this.Controls.Add(this.kodPocztowyTextEdit);
            this.Controls.Add(this.miejscowoscLabel);
            this.Controls.Add(this.miejscowoscTextEdit);
            this.Controls.Add(this.wojewodztwoLabel);
            this.Controls.Add(this.ulicaLokalLabel);
            this.Controls.Add(this.ulicaLokalTextEdit);
            this.Name = "AdresUserControl";
            this.Size = new System.Drawing.Size(501, 76);
            this.Load += new System.EventHandler(this.AdresUserControl_Load);
            ((System.ComponentModel.ISupportInitialize)(this.wojewodztwoTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kodKrajuTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kodPocztowyTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.miejscowoscTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ulicaLokalTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion

        #region Component Designer generated private

        private System.ComponentModel.IContainer components = null;

        public System.Windows.Forms.Label kodPocztowyLabel;
        public TextEdit kodPocztowyTextEdit;
        public System.Windows.Forms.Label miejscowoscLabel;
        public TextEdit miejscowoscTextEdit;
        public System.Windows.Forms.Label ulicaLokalLabel;
        public SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor kodKrajuTextEdit;
        public SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor wojewodztwoTextEdit;
        public System.Windows.Forms.Label kodKrajuLabel;
        public System.Windows.Forms.Label wojewodztwoLabel;
        public ButtonEdit ulicaLokalTextEdit;
        public DevExpress.XtraLayout.LayoutControl layoutControl;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;

        #endregion
    }
}
