/*
 * A WinForms user control that edits a uprRola: a TextEdit bound to Nazwa and a MemoEdit bound to
 * Opis share one BindingSource, and an ExtendedErrorProvider reads from that same source. The
 * constructor builds the controls first and then creates a uprRolaEditorPresenter, passing itself
 * as the view.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using SELTENIX.Core.Client.Business;
using SELTENIX.Core.Client.Business.Interfaces;
using SELTENIX.Core.Client.Business.Scopes;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Client.UiTargets;
using SELTENIX.Core.Controls;
using SELTENIX.Core.Controls.Controls;
using SELTENIX.ERP.Uprawnienia.BO;
using SELTENIX.Core.Interfaces;

namespace SELTENIX.ERP.Uprawnienia.Client.Editors
{
	[EditorControl(ScopedType = typeof(uprRola))]
	public class uprRolaEditorControl : UserControl, ITransferrableView, IView, IBindingSourceContainer
	{
		/// <summary>
		/// This one BindingSource is also returned through the explicit
		/// IBindingSourceContainer.BindingSource property.
		/// </summary>
		public BindingSource BindingSource;
		private ExtendedErrorProvider extendedErrorProvider;
		private uprRolaEditorPresenter _presenter;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose (disposing);
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.BindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.nazwaTextEdit = new DevExpress.XtraEditors.TextEdit();
			this.memoEdit1 = new DevExpress.XtraEditors.MemoEdit();
			this.extendedErrorProvider = new ExtendedErrorProvider(this.components);
			System.Windows.Forms.Label nazwaLabel;
			nazwaLabel = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.BindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nazwaTextEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.memoEdit1.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.extendedErrorProvider)).BeginInit();
			this.SuspendLayout();
			nazwaLabel.AutoSize = true;
			nazwaLabel.Location = new System.Drawing.Point(117, 36);
			nazwaLabel.Name = "nazwaLabel";
			nazwaLabel.Size = new System.Drawing.Size(43, 13);
			nazwaLabel.TabIndex = 0;
			nazwaLabel.Text = "Nazwa:";
			this.BindingSource.DataSource = typeof(SELTENIX.ERP.Uprawnienia.BO.uprRola);
			this.nazwaTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "Nazwa", true));
			this.nazwaTextEdit.Location = new System.Drawing.Point(166, 33);
			this.nazwaTextEdit.Name = "nazwaTextEdit";
			this.nazwaTextEdit.Size = new System.Drawing.Size(100, 20);
			this.nazwaTextEdit.TabIndex = 1;
			this.memoEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "Opis", true));
			this.memoEdit1.Location = new System.Drawing.Point(166, 60);
			this.memoEdit1.Name = "memoEdit1";
			this.memoEdit1.Size = new System.Drawing.Size(100, 96);
			this.memoEdit1.TabIndex = 2;
			this.extendedErrorProvider.ContainerControl = this;
			this.extendedErrorProvider.DataSource = this.BindingSource;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.memoEdit1);
			this.Controls.Add(nazwaLabel);
			this.Controls.Add(this.nazwaTextEdit);
			this.Name = "uprRolaEditorControl";
			this.Size = new System.Drawing.Size(540, 509);
			((System.ComponentModel.ISupportInitialize)(this.BindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nazwaTextEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.memoEdit1.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.extendedErrorProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		private System.ComponentModel.IContainer components = null;
		public uprRolaEditorControl()
		{
			InitializeComponent();
			// The presenter's constructor casts its argument back to uprRolaEditorControl, so this
			// is the only view type it accepts.
			_presenter = new uprRolaEditorPresenter(this);
		}
		public IList<Control> TransferrableControls
		{
			get
			{
				// No controls are offered for transfer; the getter returns null rather than an
				// empty list.
				return null;
			}
		}
		public IPresenter IPresenter
		{
			get
			{
				return _presenter;
			}
		}
		BindingSource IBindingSourceContainer.BindingSource
		{
			get
			{
				return BindingSource;
			}
		}
		private TextEdit nazwaTextEdit;
		private MemoEdit memoEdit1;
	}
}
