namespace SELTENIX.ERP.Sta.Winforms.Views
{
    partial class UstawStatusControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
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
            SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator businessBindingOperator1 = new SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator();
            SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator validationCancelledOperator1 = new SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator();
            this.statusControl = new SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor();
            this.dataLabel = new System.Windows.Forms.Label();
            this.opisLabel = new System.Windows.Forms.Label();
            this.dataDateEdit = new DevExpress.XtraEditors.DateEdit();
            this.opisTextEdit = new DevExpress.XtraEditors.MemoEdit();
            this.nazwaAktualnegoStatusu = new DevExpress.XtraEditors.LabelControl();
            this.opisAktualnegoStatusuTextEdit = new DevExpress.XtraEditors.MemoEdit();
            this.BindingSource = new System.Windows.Forms.BindingSource(this.components);
            System.Windows.Forms.Label opisAktualnegoStatusuLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.statusControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataDateEdit.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.opisTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.opisAktualnegoStatusuTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // opisAktualnegoStatusuLabel
            // 
            opisAktualnegoStatusuLabel.AutoSize = true;
            opisAktualnegoStatusuLabel.Location = new System.Drawing.Point(404, 58);
            opisAktualnegoStatusuLabel.Name = "opisAktualnegoStatusuLabel";
            opisAktualnegoStatusuLabel.Size = new System.Drawing.Size(127, 13);
            opisAktualnegoStatusuLabel.TabIndex = 9;
            opisAktualnegoStatusuLabel.Text = "Opis Aktualnego Statusu:";
            // 
            // statusControl
            // 
            this.statusControl.BusinessBindingOperator = businessBindingOperator1;
            this.statusControl.DataBindings.Add(new System.Windows.Forms.Binding("UniqueId", this.BindingSource, "IdStatusu", true));
            this.statusControl.EmptyResultsOperator = null;
            this.statusControl.ExtraActionsOperator = null;
            this.statusControl.IsAccepting = false;
            this.statusControl.IsValidating = false;
            this.statusControl.Location = new System.Drawing.Point(228, 131);
            this.statusControl.Name = "statusControl";
            this.statusControl.Properties.AcceptLookupText = false;
            this.statusControl.Properties.ActLikePopupLink = false;
            this.statusControl.Properties.BusinessBindingOperator = businessBindingOperator1;
            this.statusControl.Properties.CustomReadOnly = false;
            this.statusControl.Properties.CustomValidationFirst = false;
            this.statusControl.Properties.ExtraActionsOperator = null;
            this.statusControl.Properties.QueryOperator = null;
            this.statusControl.QueryOperator = null;
            this.statusControl.ResultsViewOperator = null;
            this.statusControl.Size = new System.Drawing.Size(265, 20);
            this.statusControl.TabIndex = 8;
            this.statusControl.UniqueId = null;
            validationCancelledOperator1.Editor = this.statusControl;
            this.statusControl.ValidationCancelledOperator = validationCancelledOperator1;
            // 
            // dataLabel
            // 
            this.dataLabel.AutoSize = true;
            this.dataLabel.Location = new System.Drawing.Point(186, 108);
            this.dataLabel.Name = "dataLabel";
            this.dataLabel.Size = new System.Drawing.Size(33, 13);
            this.dataLabel.TabIndex = 0;
            this.dataLabel.Text = "Data:";
            // 
            // opisLabel
            // 
            this.opisLabel.AutoSize = true;
            this.opisLabel.Location = new System.Drawing.Point(187, 167);
            this.opisLabel.Name = "opisLabel";
            this.opisLabel.Size = new System.Drawing.Size(31, 13);
            this.opisLabel.TabIndex = 2;
            this.opisLabel.Text = "Opis:";
            // 
            // dataDateEdit
            // 
            this.dataDateEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "Data", true));
            this.dataDateEdit.EditValue = null;
            this.dataDateEdit.Location = new System.Drawing.Point(228, 105);
            this.dataDateEdit.Name = "dataDateEdit";
            this.dataDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dataDateEdit.Properties.NullText = "Aktualna";
            this.dataDateEdit.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dataDateEdit.Size = new System.Drawing.Size(100, 20);
            this.dataDateEdit.TabIndex = 1;
            // 
            // opisTextEdit
            // 
            this.opisTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "Opis", true));
            this.opisTextEdit.Location = new System.Drawing.Point(228, 164);
            this.opisTextEdit.Name = "opisTextEdit";
            this.opisTextEdit.Properties.MaxLength = 1000;
            this.opisTextEdit.Size = new System.Drawing.Size(265, 89);
            this.opisTextEdit.TabIndex = 3;
            // 
            // nazwaAktualnegoStatusu
            // 
            this.nazwaAktualnegoStatusu.Appearance.Font = new System.Drawing.Font("Tahoma", 10.18868F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.nazwaAktualnegoStatusu.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.BindingSource, "NazwaAktualnegoStatusu", true));
            this.nazwaAktualnegoStatusu.Location = new System.Drawing.Point(228, 65);
            this.nazwaAktualnegoStatusu.Name = "nazwaAktualnegoStatusu";
            this.nazwaAktualnegoStatusu.Size = new System.Drawing.Size(178, 17);
            this.nazwaAktualnegoStatusu.TabIndex = 9;
            this.nazwaAktualnegoStatusu.Text = "nazwaAktualnegoStatusu";
            // 
            // opisAktualnegoStatusuTextEdit
            // 
            this.opisAktualnegoStatusuTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "OpisAktualnegoStatusu", true));
            this.opisAktualnegoStatusuTextEdit.Location = new System.Drawing.Point(553, 55);
            this.opisAktualnegoStatusuTextEdit.Name = "opisAktualnegoStatusuTextEdit";
            this.opisAktualnegoStatusuTextEdit.Properties.ReadOnly = true;
            this.opisAktualnegoStatusuTextEdit.Size = new System.Drawing.Size(100, 20);
            this.opisAktualnegoStatusuTextEdit.TabIndex = 10;
            // 
            // BindingSource
            // 
            this.BindingSource.DataSource = typeof(SELTENIX.ERP.Sta.BO.staStatusRekordu);
            // 
            // UstawStatusControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(opisAktualnegoStatusuLabel);
            this.Controls.Add(this.nazwaAktualnegoStatusu);
            this.Controls.Add(this.statusControl);
            this.Controls.Add(this.opisLabel);
            this.Controls.Add(this.dataLabel);
            this.Controls.Add(this.dataDateEdit);
            this.Controls.Add(this.opisTextEdit);
            this.Controls.Add(this.opisAktualnegoStatusuTextEdit);
            this.Name = "UstawStatusControl";
            this.Size = new System.Drawing.Size(673, 426);
            ((System.ComponentModel.ISupportInitialize)(this.statusControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataDateEdit.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.opisTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.opisAktualnegoStatusuTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        public System.Windows.Forms.BindingSource BindingSource;
        private DevExpress.XtraEditors.DateEdit dataDateEdit;
        private DevExpress.XtraEditors.MemoEdit opisTextEdit;
        public SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor statusControl;
        private System.Windows.Forms.Label dataLabel;
        private System.Windows.Forms.Label opisLabel;
        private DevExpress.XtraEditors.LabelControl nazwaAktualnegoStatusu;
        private DevExpress.XtraEditors.MemoEdit opisAktualnegoStatusuTextEdit;
    }
}
