/*
 * Edits a sloOpisDokumentu record with a memo for Tresc, a check box for Domyslny and an
 * auto-complete editor bound to the nested path wspTypDokumentu.Nazwa. All three use one
 * BindingSource, which the error provider also reads. The constructor fills that editor's lookup
 * right away through the presenter.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Client.Business.Interfaces;

namespace SELTENIX.ERP.Mag {
	[DifferInAppVars(Settings = "name:Faktura,app:SELTENIX.Faktura")]
	[EditorControl(ScopedType = typeof(SELTENIX.ERP.Mag.BO.sloOpisDokumentu))]
	public class sloOpisDokumentuEditorControl : System.Windows.Forms.UserControl, SELTENIX.Core.Client.Interfaces.ITransferrableView, IView, IBindingSourceContainer { 
		public System.Windows.Forms.BindingSource BindingSource;
		private DevExpress.XtraEditors.MemoEdit TrescControl;
		private DevExpress.XtraEditors.CheckEdit DomyslnyControl;
		public SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor TypDokumentuControl;
		private SELTENIX.Core.Controls.Controls.ExtendedErrorProvider extendedErrorProvider;
		private System.ComponentModel.IContainer components = null;

		sloOpisDokumentuEditorPresenter _presenter;

		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			System.Windows.Forms.Label trescLabel;
			System.Windows.Forms.Label domyslnyLabel;
			SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator businessBindingOperator = new SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator();
			SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator validationCancelledOperator = new SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator();
			this.TypDokumentuControl = new SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor();
			this.BindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.TrescControl = new DevExpress.XtraEditors.MemoEdit();
			this.DomyslnyControl = new DevExpress.XtraEditors.CheckEdit();
			this.extendedErrorProvider = new SELTENIX.Core.Controls.Controls.ExtendedErrorProvider(this.components);
			trescLabel = new System.Windows.Forms.Label();
			domyslnyLabel = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.TypDokumentuControl.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.BindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.TrescControl.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.DomyslnyControl.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.extendedErrorProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// trescLabel
			// 
			trescLabel.AutoSize = true;
			trescLabel.Location = new System.Drawing.Point(118, 105);
			trescLabel.Name = "trescLabel";
			trescLabel.Size = new System.Drawing.Size(37, 13);
			trescLabel.TabIndex = 0;
			trescLabel.Text = "Tresc:";
			// 
			// domyslnyLabel
			// 
			domyslnyLabel.AutoSize = true;
			domyslnyLabel.Location = new System.Drawing.Point(217, 308);
			domyslnyLabel.Name = "domyslnyLabel";
			domyslnyLabel.Size = new System.Drawing.Size(55, 13);
			domyslnyLabel.TabIndex = 2;
			domyslnyLabel.Text = "Domyslny:";
			// 
			// TypDokumentuControl
			// 
			this.TypDokumentuControl.BusinessBindingOperator = businessBindingOperator;
			this.TypDokumentuControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "wspTypDokumentu.Nazwa", true));
			this.TypDokumentuControl.EmptyResultsOperator = null;
			this.TypDokumentuControl.ExtraActionsOperator = null;
			this.TypDokumentuControl.IsAccepting = false;
			this.TypDokumentuControl.IsValidating = false;
			this.TypDokumentuControl.Location = new System.Drawing.Point(161, 46);
			this.TypDokumentuControl.Name = "TypDokumentuControl";
			this.TypDokumentuControl.Properties.AcceptLookupText = false;
			this.TypDokumentuControl.Properties.ActLikePopupLink = false;
			this.TypDokumentuControl.Properties.BusinessBindingOperator = businessBindingOperator;
			this.TypDokumentuControl.Properties.CustomReadOnly = false;
			this.TypDokumentuControl.Properties.CustomValidationFirst = false;
			this.TypDokumentuControl.Properties.ExtraActionsOperator = null;
			this.TypDokumentuControl.Properties.QueryOperator = null;
			this.TypDokumentuControl.QueryOperator = null;
			this.TypDokumentuControl.ResultsViewOperator = null;
			this.TypDokumentuControl.Size = new System.Drawing.Size(265, 20);
			this.TypDokumentuControl.TabIndex = 8;
			this.TypDokumentuControl.UniqueId = null;
			validationCancelledOperator.Editor = this.TypDokumentuControl;
			this.TypDokumentuControl.ValidationCancelledOperator = validationCancelledOperator;
			// 
			// BindingSource
			// 
			this.BindingSource.DataSource = typeof(SELTENIX.ERP.Mag.BO.sloOpisDokumentu);
			// 
			// TrescControl
			// 
			this.TrescControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "Tresc", true));
			this.TrescControl.Location = new System.Drawing.Point(161, 102);
			this.TrescControl.Name = "TrescControl";
			this.TrescControl.Size = new System.Drawing.Size(336, 111);
			this.TrescControl.TabIndex = 1;
			// 
			// DomyslnyControl
			// 
			this.DomyslnyControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "Domyslny", true));
			this.DomyslnyControl.Location = new System.Drawing.Point(278, 305);
			this.DomyslnyControl.Name = "DomyslnyControl";
			this.DomyslnyControl.Properties.Caption = "";
			this.DomyslnyControl.Size = new System.Drawing.Size(75, 19);
			this.DomyslnyControl.TabIndex = 3;
			// 
			// extendedErrorProvider
			// 
			this.extendedErrorProvider.ContainerControl = this;
			this.extendedErrorProvider.DataSource = this.BindingSource;
			// 
			// sloOpisDokumentuEditorControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.TypDokumentuControl);
			this.Controls.Add(domyslnyLabel);
			this.Controls.Add(this.DomyslnyControl);
			this.Controls.Add(trescLabel);
			this.Controls.Add(this.TrescControl);
			this.Name = "sloOpisDokumentuEditorControl";
			this.Size = new System.Drawing.Size(540, 509);
			((System.ComponentModel.ISupportInitialize)(this.TypDokumentuControl.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.BindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.TrescControl.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.DomyslnyControl.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.extendedErrorProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		public sloOpisDokumentuEditorControl() {
			InitializeComponent();
			_presenter = new sloOpisDokumentuEditorPresenter(this);
			// This call must come after the presenter is created, because InitLookups calls into
			// _presenter, which would still be null before then.
			InitLookups();
		}

		void InitLookups() {
            _presenter.InitLookupTypDokumentuRepositoryItem(this.TypDokumentuControl.Properties);
		}

		public IList<Control> TransferrableControls {
			get { return null;  }
		}

		public IPresenter IPresenter { get { return _presenter; } }

		BindingSource IBindingSourceContainer.BindingSource { get { return BindingSource; } }
	}
}
