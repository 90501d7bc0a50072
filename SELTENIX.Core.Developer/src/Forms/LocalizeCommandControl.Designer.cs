namespace SELTENIX.Core.Developer.Forms
{
	using SELTENIX.Core.Client.Interfaces;
	
	
	[FormControlAttribute(Name = "LocalizeCommand", Description = "FormDescription", 
		Presenter = typeof(LocalizeCommandPresenter), InputElements = "CommandName - string ")]
	public class LocalizeCommandControl : System.Windows.Forms.UserControl, ITransferrableView, IView
	{
		private LocalizeCommandPresenter _presenter;

		public LocalizeCommandControl()
		{
			InitializeComponent();
			_presenter = new LocalizeCommandPresenter(this);
		}
		
		#region ITransferrable view
		public System.Collections.Generic.IList<System.Windows.Forms.Control> TransferrableControls
		{
			get
			{
				return null;
			}
		}
		#endregion
		
		#region IView members
		public IPresenter IPresenter
		{
			get { return _presenter; }
		}
		#endregion
		
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		#region Designer generated code
		
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.displayNameTextEdit = new DevExpress.XtraEditors.TextEdit();
			this.nameTextEdit = new DevExpress.XtraEditors.TextEdit();
			this.shortDisplayNameTextEdit = new DevExpress.XtraEditors.TextEdit();
			this.synonymsTextEdit = new DevExpress.XtraEditors.TextEdit();
			this.tipTextEdit = new DevExpress.XtraEditors.TextEdit();
			this.BindingSource = new System.Windows.Forms.BindingSource(this.components);
			System.Windows.Forms.Label displayNameLabel = new System.Windows.Forms.Label();
			System.Windows.Forms.Label nameLabel = new System.Windows.Forms.Label();
			System.Windows.Forms.Label shortDisplayNameLabel = new System.Windows.Forms.Label();
			System.Windows.Forms.Label synonymsLabel = new System.Windows.Forms.Label();
			System.Windows.Forms.Label tipLabel = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.displayNameTextEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nameTextEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.shortDisplayNameTextEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.synonymsTextEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tipTextEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.BindingSource)).BeginInit();
			this.SuspendLayout();
			// 
			// displayNameLabel
			// 
			displayNameLabel.AutoSize = true;
			displayNameLabel.Location = new System.Drawing.Point(124, 51);
			displayNameLabel.Name = "displayNameLabel";
			displayNameLabel.Size = new System.Drawing.Size(75, 13);
			displayNameLabel.TabIndex = 0;
			displayNameLabel.Text = "Display Name:";
			// 
			// displayNameTextEdit
			// 
			this.displayNameTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "DisplayName", true));
			this.displayNameTextEdit.Location = new System.Drawing.Point(233, 48);
			this.displayNameTextEdit.Name = "displayNameTextEdit";
			this.displayNameTextEdit.Size = new System.Drawing.Size(100, 20);
			this.displayNameTextEdit.TabIndex = 1;
			// 
			// nameLabel
			// 
			nameLabel.AutoSize = true;
			nameLabel.Location = new System.Drawing.Point(124, 77);
			nameLabel.Name = "nameLabel";
			nameLabel.Size = new System.Drawing.Size(38, 13);
			nameLabel.TabIndex = 2;
			nameLabel.Text = "Name:";
			// 
			// nameTextEdit
			// 
			this.nameTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "Name", true));
			this.nameTextEdit.Location = new System.Drawing.Point(233, 74);
			this.nameTextEdit.Name = "nameTextEdit";
			this.nameTextEdit.Properties.ReadOnly = true;
			this.nameTextEdit.Size = new System.Drawing.Size(100, 20);
			this.nameTextEdit.TabIndex = 3;
			// 
			// shortDisplayNameLabel
			// 
			shortDisplayNameLabel.AutoSize = true;
			shortDisplayNameLabel.Location = new System.Drawing.Point(124, 103);
			shortDisplayNameLabel.Name = "shortDisplayNameLabel";
			shortDisplayNameLabel.Size = new System.Drawing.Size(103, 13);
			shortDisplayNameLabel.TabIndex = 4;
			shortDisplayNameLabel.Text = "Short Display Name:";
			// 
			// shortDisplayNameTextEdit
			// 
			this.shortDisplayNameTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "ShortDisplayName", true));
			this.shortDisplayNameTextEdit.Location = new System.Drawing.Point(233, 100);
			this.shortDisplayNameTextEdit.Name = "shortDisplayNameTextEdit";
			this.shortDisplayNameTextEdit.Size = new System.Drawing.Size(100, 20);
			this.shortDisplayNameTextEdit.TabIndex = 5;
			// 
			// synonymsLabel
			// 
			synonymsLabel.AutoSize = true;
			synonymsLabel.Location = new System.Drawing.Point(124, 129);
			synonymsLabel.Name = "synonymsLabel";
			synonymsLabel.Size = new System.Drawing.Size(58, 13);
			synonymsLabel.TabIndex = 6;
			synonymsLabel.Text = "Synonyms:";
			// 
			// synonymsTextEdit
			// 
			this.synonymsTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "Synonyms", true));
			this.synonymsTextEdit.Location = new System.Drawing.Point(233, 126);
			this.synonymsTextEdit.Name = "synonymsTextEdit";
			this.synonymsTextEdit.Size = new System.Drawing.Size(100, 20);
			this.synonymsTextEdit.TabIndex = 7;
			// 
			// tipLabel
			// 
			tipLabel.AutoSize = true;
			tipLabel.Location = new System.Drawing.Point(124, 155);
			tipLabel.Name = "tipLabel";
			tipLabel.Size = new System.Drawing.Size(25, 13);
			tipLabel.TabIndex = 8;
			tipLabel.Text = "Tip:";
			// 
			// tipTextEdit
			// 
			this.tipTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "Tip", true));
			this.tipTextEdit.Location = new System.Drawing.Point(233, 152);
			this.tipTextEdit.Name = "tipTextEdit";
			this.tipTextEdit.Size = new System.Drawing.Size(100, 20);
			this.tipTextEdit.TabIndex = 9;
			// 
			// BindingSource
			// 
			this.BindingSource.DataSource = typeof(LocalizeCommandDataClass);
			// 
			// LocalizeCommandControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(displayNameLabel);
			this.Controls.Add(this.displayNameTextEdit);
			this.Controls.Add(nameLabel);
			this.Controls.Add(this.nameTextEdit);
			this.Controls.Add(shortDisplayNameLabel);
			this.Controls.Add(this.shortDisplayNameTextEdit);
			this.Controls.Add(synonymsLabel);
			this.Controls.Add(this.synonymsTextEdit);
			this.Controls.Add(tipLabel);
			this.Controls.Add(this.tipTextEdit);
			this.Name = "LocalizeCommandControl";
			this.Size = new System.Drawing.Size(634, 426);
			((System.ComponentModel.ISupportInitialize)(this.displayNameTextEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nameTextEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.shortDisplayNameTextEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.synonymsTextEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tipTextEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.BindingSource)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		
		#endregion
		
		#region Auto Generated Controls
		
		public System.Windows.Forms.BindingSource BindingSource;
		private DevExpress.XtraEditors.TextEdit displayNameTextEdit;
		private DevExpress.XtraEditors.TextEdit nameTextEdit;
		private DevExpress.XtraEditors.TextEdit shortDisplayNameTextEdit;
		private DevExpress.XtraEditors.TextEdit synonymsTextEdit;
		private DevExpress.XtraEditors.TextEdit tipTextEdit;
		private System.ComponentModel.IContainer components = null;
		
		#endregion
	}
}
