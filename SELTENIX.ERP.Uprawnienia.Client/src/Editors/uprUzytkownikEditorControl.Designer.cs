namespace SELTENIX.ERP.Uprawnienia.Client.Editors
{
	partial class uprUzytkownikEditorControl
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
            this.nazwaTextEdit = new DevExpress.XtraEditors.TextEdit();
            System.Windows.Forms.Label nazwaLabel = new System.Windows.Forms.Label();
            this.BindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.hasloTextEdit = new DevExpress.XtraEditors.TextEdit();
            System.Windows.Forms.Label hasloLabel = new System.Windows.Forms.Label();
            this.loginTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.hasloPowtorzoneTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.extendedErrorProvider = new SELTENIX.Core.Controls.Controls.ExtendedErrorProvider(this.components);
            this.textEdit1 = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.nazwaTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hasloTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.loginTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hasloPowtorzoneTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.extendedErrorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // nazwaTextEdit
            // 
            this.nazwaTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "Nazwa", true));
            this.nazwaTextEdit.Location = new System.Drawing.Point(200, 22);
            this.nazwaTextEdit.Name = "nazwaTextEdit";
            this.nazwaTextEdit.Size = new System.Drawing.Size(100, 20);
            this.nazwaTextEdit.TabIndex = 1;
            // 
            // nazwaLabel
            // 
            nazwaLabel.AutoSize = true;
            nazwaLabel.Location = new System.Drawing.Point(151, 25);
            nazwaLabel.Name = "nazwaLabel";
            nazwaLabel.Size = new System.Drawing.Size(43, 13);
            nazwaLabel.TabIndex = 0;
            nazwaLabel.Text = "Nazwa:";
            // 
            // BindingSource
            // 
            this.BindingSource.DataSource = typeof(SELTENIX.ERP.Uprawnienia.BO.uprUzytkownik);
            // 
            // hasloTextEdit
            // 
            this.hasloTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "NoweHaslo", true));
            this.hasloTextEdit.Location = new System.Drawing.Point(200, 48);
            this.hasloTextEdit.Name = "hasloTextEdit";
            this.hasloTextEdit.Properties.PasswordChar = '*';
            this.hasloTextEdit.Size = new System.Drawing.Size(100, 20);
            this.hasloTextEdit.TabIndex = 3;
            // 
            // hasloLabel
            // 
            hasloLabel.AutoSize = true;
            hasloLabel.Location = new System.Drawing.Point(157, 51);
            hasloLabel.Name = "hasloLabel";
            hasloLabel.Size = new System.Drawing.Size(37, 13);
            hasloLabel.TabIndex = 2;
            hasloLabel.Text = "Haslo:";
            // 
            // loginTextEdit
            // 
            this.loginTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "Login", true));
            this.loginTextEdit.Location = new System.Drawing.Point(322, 22);
            this.loginTextEdit.Name = "loginTextEdit";
            this.loginTextEdit.Size = new System.Drawing.Size(100, 20);
            this.loginTextEdit.TabIndex = 4;
            this.loginTextEdit.EditValueChanged += new System.EventHandler(this.textEditLogin_EditValueChanged);
            // 
            // hasloPowtorzoneTextEdit
            // 
            this.hasloPowtorzoneTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "NoweHasloPowtorzone", true));
            this.hasloPowtorzoneTextEdit.Location = new System.Drawing.Point(200, 74);
            this.hasloPowtorzoneTextEdit.Name = "hasloPowtorzoneTextEdit";
            this.hasloPowtorzoneTextEdit.Properties.PasswordChar = '*';
            this.hasloPowtorzoneTextEdit.Size = new System.Drawing.Size(100, 20);
            this.hasloPowtorzoneTextEdit.TabIndex = 5;
            // 
            // extendedErrorProvider
            // 
            this.extendedErrorProvider.ContainerControl = this;
            this.extendedErrorProvider.DataSource = this.BindingSource;
            // 
            // textEdit1
            // 
            this.textEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "Opis", true));
            this.textEdit1.Location = new System.Drawing.Point(322, 74);
            this.textEdit1.Name = "textEdit1";
            this.textEdit1.Size = new System.Drawing.Size(100, 20);
            this.textEdit1.TabIndex = 6;
            // 
            // uprUzytkownikEditorControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.textEdit1);
            this.Controls.Add(this.hasloPowtorzoneTextEdit);
            this.Controls.Add(this.loginTextEdit);
            this.Controls.Add(hasloLabel);
            this.Controls.Add(this.hasloTextEdit);
            this.Controls.Add(nazwaLabel);
            this.Controls.Add(this.nazwaTextEdit);
            this.Name = "uprUzytkownikEditorControl";
            this.Size = new System.Drawing.Size(540, 182);
            ((System.ComponentModel.ISupportInitialize)(this.nazwaTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hasloTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.loginTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hasloPowtorzoneTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.extendedErrorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
		}
        
		#endregion

        private DevExpress.XtraEditors.TextEdit nazwaTextEdit;        
        public System.Windows.Forms.BindingSource BindingSource;                
        private DevExpress.XtraEditors.TextEdit hasloTextEdit;
        private DevExpress.XtraEditors.TextEdit loginTextEdit;
        private DevExpress.XtraEditors.TextEdit hasloPowtorzoneTextEdit;
        private SELTENIX.Core.Controls.Controls.ExtendedErrorProvider extendedErrorProvider;
        private DevExpress.XtraEditors.TextEdit textEdit1;

        private uprUzytkownikEditorPresenter _presenter;        
    }
}
