namespace SELTENIX.ERP.Mag.WinForms.Views
{
    partial class towKodKreskowyEditorControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            System.Windows.Forms.Label kodKreskowyLabel;
            SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator jednostkaControlBusinessBindingOperator = new SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator();
            this.components = new System.ComponentModel.Container();
            this.KodKreskowyControl = new DevExpress.XtraEditors.TextEdit();
            this.JednostkaControl = new SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor();
            this.extendedErrorProvider = new SELTENIX.Core.Controls.Controls.ExtendedErrorProvider(this.components);
            this.BindingSource = new System.Windows.Forms.BindingSource(this.components);
            System.Windows.Forms.Label iloscLabel;
            this.IloscControl = new DevExpress.XtraEditors.SpinEdit();
            kodKreskowyLabel = new System.Windows.Forms.Label();
            iloscLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.KodKreskowyControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.JednostkaControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.extendedErrorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IloscControl.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // kodKreskowyLabel
            // 
            kodKreskowyLabel.AutoSize = true;
            kodKreskowyLabel.Location = new System.Drawing.Point(37, 36);
            kodKreskowyLabel.Name = "kodKreskowyLabel";
            kodKreskowyLabel.Size = new System.Drawing.Size(78, 13);
            kodKreskowyLabel.TabIndex = 0;
            kodKreskowyLabel.Text = "Kod Kreskowy:";
            // 
            // KodKreskowyControl
            // 
            this.KodKreskowyControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "KodKreskowy", true));
            this.KodKreskowyControl.Location = new System.Drawing.Point(121, 33);
            this.KodKreskowyControl.Name = "KodKreskowyControl";
            this.KodKreskowyControl.Size = new System.Drawing.Size(100, 20);
            this.KodKreskowyControl.TabIndex = 1;
            // 
            // JednostkaControl
            // 
            this.JednostkaControl.BusinessBindingOperator = jednostkaControlBusinessBindingOperator;
            this.JednostkaControl.EmptyResultsOperator = null;
            this.JednostkaControl.ExtraActionsOperator = null;
            this.JednostkaControl.IsAccepting = false;
            this.JednostkaControl.IsValidating = false;
            this.JednostkaControl.Location = new System.Drawing.Point(121, 85);
            this.JednostkaControl.Name = "JednostkaControl";
            this.JednostkaControl.Properties.AcceptLookupText = false;
            this.JednostkaControl.Properties.ActLikePopupLink = false;
            this.JednostkaControl.Properties.BusinessBindingOperator = jednostkaControlBusinessBindingOperator;
            this.JednostkaControl.Properties.CustomReadOnly = false;
            this.JednostkaControl.Properties.CustomValidationFirst = false;
            this.JednostkaControl.Properties.ExtraActionsOperator = null;
            this.JednostkaControl.QueryOperator = null;
            this.JednostkaControl.ResultsViewOperator = null;
            this.JednostkaControl.Size = new System.Drawing.Size(265, 20);
            this.JednostkaControl.TabIndex = 8;
            this.JednostkaControl.UniqueId = null;
            // 
            // extendedErrorProvider
            // 
            this.extendedErrorProvider.ContainerControl = this;
            this.extendedErrorProvider.DataSource = this.BindingSource;
            // 
            // BindingSource
            // 
            this.BindingSource.DataSource = typeof(SELTENIX.ERP.Mag.BO.towKodKreskowy);
            // 
            // iloscLabel
            // 
            iloscLabel.AutoSize = true;
            iloscLabel.Location = new System.Drawing.Point(126, 136);
            iloscLabel.Name = "iloscLabel";
            iloscLabel.Size = new System.Drawing.Size(32, 13);
            iloscLabel.TabIndex = 8;
            iloscLabel.Text = "Ilosc:";
            // 
            // IloscControl
            // 
            this.IloscControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "Ilosc", true));
            this.IloscControl.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.IloscControl.Location = new System.Drawing.Point(164, 133);
            this.IloscControl.Name = "IloscControl";
            this.IloscControl.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.IloscControl.Size = new System.Drawing.Size(100, 20);
            this.IloscControl.TabIndex = 9;
            // 
            // towKodKreskowyEditorControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(iloscLabel);
            this.Controls.Add(this.IloscControl);
            this.Controls.Add(this.JednostkaControl);
            this.Controls.Add(kodKreskowyLabel);
            this.Controls.Add(this.KodKreskowyControl);
            this.Name = "towKodKreskowyEditorControl";
            this.Size = new System.Drawing.Size(540, 509);
            ((System.ComponentModel.ISupportInitialize)(this.KodKreskowyControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.JednostkaControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.extendedErrorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IloscControl.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public System.Windows.Forms.BindingSource BindingSource;
        private DevExpress.XtraEditors.TextEdit KodKreskowyControl;
        public SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor JednostkaControl;
        private SELTENIX.Core.Controls.Controls.ExtendedErrorProvider extendedErrorProvider;
        private DevExpress.XtraEditors.SpinEdit IloscControl;
    }
}
