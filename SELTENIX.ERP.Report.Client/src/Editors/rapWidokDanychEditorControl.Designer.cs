namespace SELTENIX.ERP.Report.Client.Editors
{
    partial class rapWidokDanychEditorControl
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
            this.components = new System.ComponentModel.Container();
            this.BindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.NazwaControl = new DevExpress.XtraEditors.TextEdit();
            this.konfiguracjaZrodlaDanychTextEdit = new DevExpress.XtraEditors.MemoEdit();
            this.checkZmodyfikowany = new DevExpress.XtraEditors.CheckEdit();
            this.checkSystemowy = new DevExpress.XtraEditors.CheckEdit();
            this.textEditKodModuluBiznesowego = new DevExpress.XtraEditors.TextEdit();
            this.textEditAplikacje = new DevExpress.XtraEditors.TextEdit();
            this.SchemaControl = new SELTENIX.Core.Controls.Controls.GinaHighlightSyntaxControl();
            this.ParametryControl = new SELTENIX.Core.Controls.Controls.GinaHighlightSyntaxControl();
            this.QueryControl = new SELTENIX.Core.Controls.Controls.GinaHighlightSyntaxControl();
            this.errprovider = new SELTENIX.Core.Controls.Controls.ExtendedErrorProvider(this.components);
            System.Windows.Forms.Label nazwaLabel = new System.Windows.Forms.Label();
            System.Windows.Forms.Label konfiguracjaZrodlaDanychLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.BindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NazwaControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.konfiguracjaZrodlaDanychTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkZmodyfikowany.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkSystemowy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditKodModuluBiznesowego.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditAplikacje.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errprovider)).BeginInit();
            this.SuspendLayout();
            // 
            // nazwaLabel
            // 
            nazwaLabel.AutoSize = true;
            nazwaLabel.Location = new System.Drawing.Point(66, 19);
            nazwaLabel.Name = "nazwaLabel";
            nazwaLabel.Size = new System.Drawing.Size(43, 13);
            nazwaLabel.TabIndex = 0;
            nazwaLabel.Text = "Nazwa:";
            // 
            // konfiguracjaZrodlaDanychLabel
            // 
            konfiguracjaZrodlaDanychLabel.AutoSize = true;
            konfiguracjaZrodlaDanychLabel.Location = new System.Drawing.Point(183, 295);
            konfiguracjaZrodlaDanychLabel.Name = "konfiguracjaZrodlaDanychLabel";
            konfiguracjaZrodlaDanychLabel.Size = new System.Drawing.Size(142, 13);
            konfiguracjaZrodlaDanychLabel.TabIndex = 8;
            konfiguracjaZrodlaDanychLabel.Text = "Konfiguracja Zrodla Danych:";
            // 
            // BindingSource
            // 
            this.BindingSource.DataSource = typeof(SELTENIX.ERP.Report.BO.rapWidokDanych);
            // 
            // NazwaControl
            // 
            this.NazwaControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "Nazwa", true));
            this.NazwaControl.Location = new System.Drawing.Point(115, 16);
            this.NazwaControl.Name = "NazwaControl";
            this.NazwaControl.Size = new System.Drawing.Size(100, 20);
            this.NazwaControl.TabIndex = 1;
            // 
            // konfiguracjaZrodlaDanychTextEdit
            // 
            this.konfiguracjaZrodlaDanychTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "KonfiguracjaZrodlaDanych", true));
            this.konfiguracjaZrodlaDanychTextEdit.Location = new System.Drawing.Point(331, 292);
            this.konfiguracjaZrodlaDanychTextEdit.Name = "konfiguracjaZrodlaDanychTextEdit";
            this.konfiguracjaZrodlaDanychTextEdit.Size = new System.Drawing.Size(100, 20);
            this.konfiguracjaZrodlaDanychTextEdit.TabIndex = 9;
            this.konfiguracjaZrodlaDanychTextEdit.TabStop = false;
            // 
            // checkZmodyfikowany
            // 
            this.checkZmodyfikowany.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "Zmodyfikowany", true, System.Windows.Forms.DataSourceUpdateMode.Never));
            this.checkZmodyfikowany.Location = new System.Drawing.Point(128, 182);
            this.checkZmodyfikowany.Name = "checkZmodyfikowany";
            this.checkZmodyfikowany.Properties.Caption = "Zmodyfikowany";
            this.checkZmodyfikowany.Properties.ReadOnly = true;
            this.checkZmodyfikowany.Properties.ValueChecked = new decimal(new int[] { 1, 0, 0, 0 });
            this.checkZmodyfikowany.Properties.ValueUnchecked = new decimal(new int[] { 0, 0, 0, 0 });
            this.checkZmodyfikowany.Size = new System.Drawing.Size(90, 19);
            this.checkZmodyfikowany.TabIndex = 51;
            // 
            // checkSystemowy
            // 
            this.checkSystemowy.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "Systemowy", true));
            this.checkSystemowy.Location = new System.Drawing.Point(128, 142);
            this.checkSystemowy.Name = "checkSystemowy";
            this.checkSystemowy.Properties.Caption = "Systemowy";
            this.checkSystemowy.Properties.ValueChecked = new decimal(new int[] { 1, 0, 0, 0 });
            this.checkSystemowy.Properties.ValueUnchecked = new decimal(new int[] { 0, 0, 0, 0 });
            this.checkSystemowy.Size = new System.Drawing.Size(90, 19);
            this.checkSystemowy.TabIndex = 50;
            // 
            // textEditKodModuluBiznesowego
            // 
            this.textEditKodModuluBiznesowego.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "KodModuluBiznesowego", true));
            this.textEditKodModuluBiznesowego.Location = new System.Drawing.Point(130, 98);
            this.textEditKodModuluBiznesowego.Name = "textEditKodModuluBiznesowego";
            this.textEditKodModuluBiznesowego.Size = new System.Drawing.Size(100, 20);
            this.textEditKodModuluBiznesowego.TabIndex = 49;
            // 
            // textEditAplikacje
            // 
            this.textEditAplikacje.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "Aplikacje", true));
            this.textEditAplikacje.Location = new System.Drawing.Point(130, 72);
            this.textEditAplikacje.Name = "textEditAplikacje";
            this.textEditAplikacje.Size = new System.Drawing.Size(100, 20);
            this.textEditAplikacje.TabIndex = 48;
            // 
            // SchemaControl
            // 
            this.SchemaControl.ActiveView = Alsing.Windows.Forms.ActiveView.BottomRight;
            this.SchemaControl.AutoListPosition = null;
            this.SchemaControl.AutoListSelectedText = "a123";
            this.SchemaControl.AutoListVisible = false;
            this.SchemaControl.BackColor = System.Drawing.Color.White;
            this.SchemaControl.BorderStyle = Alsing.Windows.Forms.BorderStyle.None;
            this.SchemaControl.BoundString = "";
            this.SchemaControl.CopyAsRTF = false;
            this.SchemaControl.DataBindings.Add(new System.Windows.Forms.Binding("BoundString", this.BindingSource, "Schema", true));
            this.SchemaControl.FontName = "Courier new";
            this.SchemaControl.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.SchemaControl.InfoTipCount = 1;
            this.SchemaControl.InfoTipPosition = null;
            this.SchemaControl.InfoTipSelectedIndex = 1;
            this.SchemaControl.InfoTipVisible = false;
            this.SchemaControl.Location = new System.Drawing.Point(524, 121);
            this.SchemaControl.LockCursorUpdate = false;
            this.SchemaControl.Name = "SchemaControl";
            this.SchemaControl.ShowScopeIndicator = false;
            this.SchemaControl.Size = new System.Drawing.Size(205, 53);
            this.SchemaControl.SmoothScroll = false;
            this.SchemaControl.SplitviewH = -4;
            this.SchemaControl.SplitviewV = -4;
            this.SchemaControl.TabGuideColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(233)))), ((int)(((byte)(233)))));
            this.SchemaControl.TabIndex = 21;
            this.SchemaControl.TabsToSpaces = true;
            this.SchemaControl.WhitespaceColor = System.Drawing.SystemColors.ControlDark;
            // 
            // ParametryControl
            // 
            this.ParametryControl.ActiveView = Alsing.Windows.Forms.ActiveView.BottomRight;
            this.ParametryControl.AutoListPosition = null;
            this.ParametryControl.AutoListSelectedText = "a123";
            this.ParametryControl.AutoListVisible = false;
            this.ParametryControl.BackColor = System.Drawing.Color.White;
            this.ParametryControl.BorderStyle = Alsing.Windows.Forms.BorderStyle.None;
            this.ParametryControl.BoundString = "";
            this.ParametryControl.CopyAsRTF = false;
            this.ParametryControl.DataBindings.Add(new System.Windows.Forms.Binding("BoundString", this.BindingSource, "Parametry", true));
            this.ParametryControl.FontName = "Courier new";
            this.ParametryControl.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ParametryControl.InfoTipCount = 1;
            this.ParametryControl.InfoTipPosition = null;
            this.ParametryControl.InfoTipSelectedIndex = 1;
            this.ParametryControl.InfoTipVisible = false;
            this.ParametryControl.Location = new System.Drawing.Point(524, 62);
            this.ParametryControl.LockCursorUpdate = false;
            this.ParametryControl.Name = "ParametryControl";
            this.ParametryControl.ShowScopeIndicator = false;
            this.ParametryControl.Size = new System.Drawing.Size(205, 53);
            this.ParametryControl.SmoothScroll = false;
            this.ParametryControl.SplitviewH = -4;
            this.ParametryControl.SplitviewV = -4;
            this.ParametryControl.TabGuideColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(233)))), ((int)(((byte)(233)))));
            this.ParametryControl.TabIndex = 20;
            this.ParametryControl.TabsToSpaces = true;
            this.ParametryControl.WhitespaceColor = System.Drawing.SystemColors.ControlDark;
            // 
            // QueryControl
            // 
            this.QueryControl.ActiveView = Alsing.Windows.Forms.ActiveView.BottomRight;
            this.QueryControl.AutoListPosition = null;
            this.QueryControl.AutoListSelectedText = "a123";
            this.QueryControl.AutoListVisible = false;
            this.QueryControl.BackColor = System.Drawing.Color.White;
            this.QueryControl.BorderStyle = Alsing.Windows.Forms.BorderStyle.None;
            this.QueryControl.BoundString = "";
            this.QueryControl.CopyAsRTF = false;
            this.QueryControl.DataBindings.Add(new System.Windows.Forms.Binding("BoundString", this.BindingSource, "Query", true));
            this.QueryControl.FontName = "Courier new";
            this.QueryControl.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.QueryControl.InfoTipCount = 1;
            this.QueryControl.InfoTipPosition = null;
            this.QueryControl.InfoTipSelectedIndex = 1;
            this.QueryControl.InfoTipVisible = false;
            this.QueryControl.Location = new System.Drawing.Point(524, 3);
            this.QueryControl.LockCursorUpdate = false;
            this.QueryControl.Name = "QueryControl";
            this.QueryControl.ShowScopeIndicator = false;
            this.QueryControl.Size = new System.Drawing.Size(205, 53);
            this.QueryControl.SmoothScroll = false;
            this.QueryControl.SplitviewH = -4;
            this.QueryControl.SplitviewV = -4;
            this.QueryControl.TabGuideColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(233)))), ((int)(((byte)(233)))));
            this.QueryControl.TabIndex = 19;
            this.QueryControl.TabsToSpaces = true;
            this.QueryControl.WhitespaceColor = System.Drawing.SystemColors.ControlDark;
            // 
            // errprovider
            // 
            this.errprovider.ContainerControl = this;
            this.errprovider.DataSource = this.BindingSource;
            // 
            // rapWidokDanychEditorControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.checkZmodyfikowany);
            this.Controls.Add(this.checkSystemowy);
            this.Controls.Add(this.textEditKodModuluBiznesowego);
            this.Controls.Add(this.textEditAplikacje);
            this.Controls.Add(this.SchemaControl);
            this.Controls.Add(this.ParametryControl);
            this.Controls.Add(this.QueryControl);
            this.Controls.Add(konfiguracjaZrodlaDanychLabel);
            this.Controls.Add(nazwaLabel);
            this.Controls.Add(this.NazwaControl);
            this.Controls.Add(this.konfiguracjaZrodlaDanychTextEdit);
            this.Name = "rapWidokDanychEditorControl";
            this.Size = new System.Drawing.Size(793, 509);
            ((System.ComponentModel.ISupportInitialize)(this.BindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NazwaControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.konfiguracjaZrodlaDanychTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkZmodyfikowany.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkSystemowy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditKodModuluBiznesowego.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditAplikacje.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errprovider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        public System.Windows.Forms.BindingSource BindingSource;
        private DevExpress.XtraEditors.TextEdit NazwaControl;
        private DevExpress.XtraEditors.MemoEdit konfiguracjaZrodlaDanychTextEdit;
        private SELTENIX.Core.Controls.Controls.GinaHighlightSyntaxControl QueryControl;
        private SELTENIX.Core.Controls.Controls.GinaHighlightSyntaxControl ParametryControl;
        private SELTENIX.Core.Controls.Controls.GinaHighlightSyntaxControl SchemaControl;
        private DevExpress.XtraEditors.CheckEdit checkZmodyfikowany;
        private DevExpress.XtraEditors.CheckEdit checkSystemowy;
        private DevExpress.XtraEditors.TextEdit textEditKodModuluBiznesowego;
        private DevExpress.XtraEditors.TextEdit textEditAplikacje;
        private Core.Controls.Controls.ExtendedErrorProvider errprovider;
    }
}
