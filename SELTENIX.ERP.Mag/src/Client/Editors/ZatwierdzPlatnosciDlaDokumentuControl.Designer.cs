namespace SELTENIX.ERP.Mag.Client.Editors
{
	partial class ZatwierdzPlatnosciDlaDokumentuControl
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
            this.DoZaplatyControl = new DevExpress.XtraEditors.SpinEdit();
            this.BindingSource = new System.Windows.Forms.BindingSource(this.components);
            System.Windows.Forms.Label pozostaloLabel;
            this.pozostaloSpinEdit = new DevExpress.XtraEditors.SpinEdit();
            System.Windows.Forms.Label kartaLabel;
            System.Windows.Forms.Label gotowkaLabel;
            this.gotowkaSpinEdit = new DevExpress.XtraEditors.CalcEdit();
            this.kartaSpinEdit = new DevExpress.XtraEditors.CalcEdit();
            this.extendedErrorProvider = new SELTENIX.Core.Controls.Controls.ExtendedErrorProvider(this.components);
            System.Windows.Forms.Label label1;
            this.doZaplatyOryginalneEdit = new DevExpress.XtraEditors.SpinEdit();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.pozostaloOryginalneEdit = new DevExpress.XtraEditors.SpinEdit();
            System.Windows.Forms.Label label2;
            System.Windows.Forms.Label label3;
            this.gotowkaOryginalnaEdit = new DevExpress.XtraEditors.CalcEdit();
            this.kartaOryginalnaEdit = new DevExpress.XtraEditors.CalcEdit();
            this.PrzyjetoGotowkaEdit = new DevExpress.XtraEditors.CalcEdit();
            this.ResztaEdit = new DevExpress.XtraEditors.CalcEdit();
            pozostaloLabel = new System.Windows.Forms.Label();
            kartaLabel = new System.Windows.Forms.Label();
            gotowkaLabel = new System.Windows.Forms.Label();
            label1 = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            label3 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.DoZaplatyControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pozostaloSpinEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gotowkaSpinEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kartaSpinEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.extendedErrorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.doZaplatyOryginalneEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pozostaloOryginalneEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gotowkaOryginalnaEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kartaOryginalnaEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PrzyjetoGotowkaEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ResztaEdit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // pozostaloLabel
            // 
            pozostaloLabel.AutoSize = true;
            pozostaloLabel.Location = new System.Drawing.Point(236, 278);
            pozostaloLabel.Name = "pozostaloLabel";
            pozostaloLabel.Size = new System.Drawing.Size(56, 13);
            pozostaloLabel.TabIndex = 108;
            pozostaloLabel.Text = "Pozostalo:";
            // 
            // kartaLabel
            // 
            kartaLabel.AutoSize = true;
            kartaLabel.Location = new System.Drawing.Point(257, 230);
            kartaLabel.Name = "kartaLabel";
            kartaLabel.Size = new System.Drawing.Size(35, 13);
            kartaLabel.TabIndex = 106;
            kartaLabel.Text = "Karta:";
            // 
            // gotowkaLabel
            // 
            gotowkaLabel.AutoSize = true;
            gotowkaLabel.Location = new System.Drawing.Point(237, 199);
            gotowkaLabel.Name = "gotowkaLabel";
            gotowkaLabel.Size = new System.Drawing.Size(53, 13);
            gotowkaLabel.TabIndex = 104;
            gotowkaLabel.Text = "Gotowka:";
            // 
            // doZaplatyControl
            // 
            this.DoZaplatyControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "DoZaplaty", true));
            this.DoZaplatyControl.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.DoZaplatyControl.Location = new System.Drawing.Point(295, 132);
            this.DoZaplatyControl.Name = "DoZaplatyControl";
            this.DoZaplatyControl.Properties.AllowFocused = false;
            this.DoZaplatyControl.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.DoZaplatyControl.Properties.Appearance.Options.UseFont = true;
            this.DoZaplatyControl.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.DoZaplatyControl.Properties.ReadOnly = true;
            this.DoZaplatyControl.Size = new System.Drawing.Size(100, 26);
            this.DoZaplatyControl.TabIndex = 110;
            this.DoZaplatyControl.TabStop = false;
            // 
            // BindingSource
            // 
            this.BindingSource.DataSource = typeof(SELTENIX.ERP.Mag.BO.hanDokumentHandlowy);
            // 
            // pozostaloSpinEdit
            // 
            this.pozostaloSpinEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "Pozostalo", true));
            this.pozostaloSpinEdit.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.pozostaloSpinEdit.Location = new System.Drawing.Point(298, 275);
            this.pozostaloSpinEdit.Name = "pozostaloSpinEdit";
            this.pozostaloSpinEdit.Properties.AllowFocused = false;
            this.pozostaloSpinEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.pozostaloSpinEdit.Properties.DisplayFormat.FormatString = "N2";
            this.pozostaloSpinEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.pozostaloSpinEdit.Properties.EditFormat.FormatString = "N2";
            this.pozostaloSpinEdit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.pozostaloSpinEdit.Properties.ReadOnly = true;
            this.pozostaloSpinEdit.Size = new System.Drawing.Size(100, 20);
            this.pozostaloSpinEdit.TabIndex = 109;
            // 
            // gotowkaSpinEdit
            // 
            this.gotowkaSpinEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "Gotowka", true));
            this.gotowkaSpinEdit.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.gotowkaSpinEdit.Location = new System.Drawing.Point(298, 197);
            this.gotowkaSpinEdit.Name = "gotowkaSpinEdit";
            this.gotowkaSpinEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gotowkaSpinEdit.Properties.DisplayFormat.FormatString = "N2";
            this.gotowkaSpinEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gotowkaSpinEdit.Properties.EditFormat.FormatString = "N2";
            this.gotowkaSpinEdit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gotowkaSpinEdit.Size = new System.Drawing.Size(100, 20);
            this.gotowkaSpinEdit.TabIndex = 105;
            // 
            // kartaSpinEdit
            // 
            this.kartaSpinEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "Karta", true));
            this.kartaSpinEdit.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.kartaSpinEdit.Location = new System.Drawing.Point(298, 223);
            this.kartaSpinEdit.Name = "kartaSpinEdit";
            this.kartaSpinEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.kartaSpinEdit.Properties.DisplayFormat.FormatString = "N2";
            this.kartaSpinEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.kartaSpinEdit.Properties.EditFormat.FormatString = "N2";
            this.kartaSpinEdit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.kartaSpinEdit.Size = new System.Drawing.Size(100, 20);
            this.kartaSpinEdit.TabIndex = 107;
            // 
            // extendedErrorProvider
            // 
            this.extendedErrorProvider.ContainerControl = this;
            this.extendedErrorProvider.DataSource = this.BindingSource;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(31, 278);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(56, 13);
            label1.TabIndex = 115;
            label1.Text = "Pozostalo:";
            // 
            // doZaplatyOryginalneEdit
            // 
            this.doZaplatyOryginalneEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "DoZaplatyOld", true));
            this.doZaplatyOryginalneEdit.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.doZaplatyOryginalneEdit.Location = new System.Drawing.Point(90, 132);
            this.doZaplatyOryginalneEdit.Name = "doZaplatyOryginalneEdit";
            this.doZaplatyOryginalneEdit.Properties.AllowFocused = false;
            this.doZaplatyOryginalneEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.doZaplatyOryginalneEdit.Properties.Appearance.Options.UseFont = true;
            this.doZaplatyOryginalneEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.doZaplatyOryginalneEdit.Properties.ReadOnly = true;
            this.doZaplatyOryginalneEdit.Size = new System.Drawing.Size(100, 26);
            this.doZaplatyOryginalneEdit.TabIndex = 117;
            this.doZaplatyOryginalneEdit.TabStop = false;
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = typeof(PrzyjecieGotowki);
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(52, 230);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(35, 13);
            label2.TabIndex = 113;
            label2.Text = "Karta:";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(32, 199);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(53, 13);
            label3.TabIndex = 111;
            label3.Text = "Gotowka:";
            // 
            // pozostaloOryginalneEdit
            // 
            this.pozostaloOryginalneEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "PozostaloOld", true));
            this.pozostaloOryginalneEdit.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.pozostaloOryginalneEdit.Location = new System.Drawing.Point(93, 275);
            this.pozostaloOryginalneEdit.Name = "pozostaloOryginalneEdit";
            this.pozostaloOryginalneEdit.Properties.AllowFocused = false;
            this.pozostaloOryginalneEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.pozostaloOryginalneEdit.Properties.DisplayFormat.FormatString = "N2";
            this.pozostaloOryginalneEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.pozostaloOryginalneEdit.Properties.EditFormat.FormatString = "N2";
            this.pozostaloOryginalneEdit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.pozostaloOryginalneEdit.Properties.ReadOnly = true;
            this.pozostaloOryginalneEdit.Size = new System.Drawing.Size(100, 20);
            this.pozostaloOryginalneEdit.TabIndex = 116;
            this.pozostaloOryginalneEdit.TabStop = false;
            // 
            // gotowkaOryginalnaEdit
            // 
            this.gotowkaOryginalnaEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "GotowkaOld", true));
            this.gotowkaOryginalnaEdit.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.gotowkaOryginalnaEdit.Location = new System.Drawing.Point(93, 197);
            this.gotowkaOryginalnaEdit.Name = "gotowkaOryginalnaEdit";
            this.gotowkaOryginalnaEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gotowkaOryginalnaEdit.Properties.DisplayFormat.FormatString = "N2";
            this.gotowkaOryginalnaEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gotowkaOryginalnaEdit.Properties.EditFormat.FormatString = "N2";
            this.gotowkaOryginalnaEdit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gotowkaOryginalnaEdit.Properties.ReadOnly = true;
            this.gotowkaOryginalnaEdit.Size = new System.Drawing.Size(100, 20);
            this.gotowkaOryginalnaEdit.TabIndex = 112;
            this.gotowkaOryginalnaEdit.TabStop = false;
            // 
            // kartaOryginalnaEdit
            // 
            this.kartaOryginalnaEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "KartaOld", true));
            this.kartaOryginalnaEdit.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.kartaOryginalnaEdit.Location = new System.Drawing.Point(93, 223);
            this.kartaOryginalnaEdit.Name = "kartaOryginalnaEdit";
            this.kartaOryginalnaEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.kartaOryginalnaEdit.Properties.DisplayFormat.FormatString = "N2";
            this.kartaOryginalnaEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.kartaOryginalnaEdit.Properties.EditFormat.FormatString = "N2";
            this.kartaOryginalnaEdit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.kartaOryginalnaEdit.Properties.ReadOnly = true;
            this.kartaOryginalnaEdit.Size = new System.Drawing.Size(100, 20);
            this.kartaOryginalnaEdit.TabIndex = 114;
            this.kartaOryginalnaEdit.TabStop = false;
            // 
            // PrzyjetoGotowkaEdit
            // 
            this.PrzyjetoGotowkaEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "PrzyjetoGotowka", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.PrzyjetoGotowkaEdit.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.PrzyjetoGotowkaEdit.Location = new System.Drawing.Point(93, 339);
            this.PrzyjetoGotowkaEdit.Name = "PrzyjetoGotowkaEdit";
            this.PrzyjetoGotowkaEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.PrzyjetoGotowkaEdit.Properties.Appearance.Options.UseFont = true;
            this.PrzyjetoGotowkaEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.PrzyjetoGotowkaEdit.Properties.DisplayFormat.FormatString = "N2";
            this.PrzyjetoGotowkaEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.PrzyjetoGotowkaEdit.Properties.EditFormat.FormatString = "N2";
            this.PrzyjetoGotowkaEdit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.PrzyjetoGotowkaEdit.Size = new System.Drawing.Size(100, 26);
            this.PrzyjetoGotowkaEdit.TabIndex = 118;
            // 
            // ResztaEdit
            // 
            this.ResztaEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bindingSource1, "Reszta", true));
            this.ResztaEdit.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.ResztaEdit.Location = new System.Drawing.Point(220, 339);
            this.ResztaEdit.Name = "ResztaEdit";
            this.ResztaEdit.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.ResztaEdit.Properties.Appearance.Options.UseFont = true;
            this.ResztaEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ResztaEdit.Properties.DisplayFormat.FormatString = "N2";
            this.ResztaEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.ResztaEdit.Properties.EditFormat.FormatString = "N2";
            this.ResztaEdit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.ResztaEdit.Properties.ReadOnly = true;
            this.ResztaEdit.Size = new System.Drawing.Size(100, 26);
            this.ResztaEdit.TabIndex = 119;
            // 
            // ZatwierdzPlatnosciDlaDokumentuControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ResztaEdit);
            this.Controls.Add(this.PrzyjetoGotowkaEdit);
            this.Controls.Add(this.doZaplatyOryginalneEdit);
            this.Controls.Add(label1);
            this.Controls.Add(this.pozostaloOryginalneEdit);
            this.Controls.Add(label2);
            this.Controls.Add(label3);
            this.Controls.Add(this.gotowkaOryginalnaEdit);
            this.Controls.Add(this.kartaOryginalnaEdit);
            this.Controls.Add(this.DoZaplatyControl);
            this.Controls.Add(pozostaloLabel);
            this.Controls.Add(this.pozostaloSpinEdit);
            this.Controls.Add(kartaLabel);
            this.Controls.Add(gotowkaLabel);
            this.Controls.Add(this.gotowkaSpinEdit);
            this.Controls.Add(this.kartaSpinEdit);
            this.Name = "ZatwierdzPlatnosciDlaDokumentuControl";
            this.Size = new System.Drawing.Size(634, 426);
            ((System.ComponentModel.ISupportInitialize)(this.DoZaplatyControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pozostaloSpinEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gotowkaSpinEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kartaSpinEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.extendedErrorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.doZaplatyOryginalneEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pozostaloOryginalneEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gotowkaOryginalnaEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kartaOryginalnaEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PrzyjetoGotowkaEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ResztaEdit.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}

		#endregion

		public System.Windows.Forms.BindingSource BindingSource;
		private DevExpress.XtraEditors.SpinEdit DoZaplatyControl;
		private DevExpress.XtraEditors.SpinEdit pozostaloSpinEdit;
		private DevExpress.XtraEditors.CalcEdit gotowkaSpinEdit;
		private DevExpress.XtraEditors.CalcEdit kartaSpinEdit;
		private Core.Controls.Controls.ExtendedErrorProvider extendedErrorProvider;
		private DevExpress.XtraEditors.SpinEdit doZaplatyOryginalneEdit;
		private DevExpress.XtraEditors.SpinEdit pozostaloOryginalneEdit;
		private DevExpress.XtraEditors.CalcEdit gotowkaOryginalnaEdit;
		private DevExpress.XtraEditors.CalcEdit kartaOryginalnaEdit;
		public System.Windows.Forms.BindingSource bindingSource1;
		private DevExpress.XtraEditors.CalcEdit ResztaEdit;
		private DevExpress.XtraEditors.CalcEdit PrzyjetoGotowkaEdit;


	}
}
