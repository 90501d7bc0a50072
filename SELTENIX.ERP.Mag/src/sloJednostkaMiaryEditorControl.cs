/*
 * Edits a sloJednostkaMiary record through three editors bound by one BindingSource to its Opis,
 * Nazwa and KodWgEcod properties, with an error provider reading the same source. The constructor
 * builds the controls and then a presenter given this view. Created later fills the code editor's
 * choice list.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using SELTENIX.Core.Interfaces;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Client.Business.Interfaces;
using SELTENIX.ERP.Mag.Client.Lookups;

namespace SELTENIX.ERP.Mag {
	[EditorControl(ScopedType = typeof(SELTENIX.ERP.Mag.BO.sloJednostkaMiary))]
	public class sloJednostkaMiaryEditorControl : System.Windows.Forms.UserControl, SELTENIX.Core.Client.Interfaces.ITransferrableView, IView, IBindingSourceContainer {
		/// <summary>
		/// All three editor bindings and the error provider share this source, and
		/// IBindingSourceContainer returns it too.
		/// </summary>
		public System.Windows.Forms.BindingSource BindingSource;
		private DevExpress.XtraEditors.MemoEdit OpisControl;
		private DevExpress.XtraEditors.TextEdit NazwaControl;
		public SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor KodWgEanControl;
		private SELTENIX.Core.Controls.Controls.ExtendedErrorProvider extendedErrorProvider;
		private System.ComponentModel.IContainer components = null;

		sloJednostkaMiaryEditorPresenter _presenter;

		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator businessBindingOperator = new SELTENIX.Core.Controls.AutoComplete.BusinessBindingOperator();
			SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator validationCancelledOperator = new SELTENIX.Core.Controls.AutoComplete.ValidationCancelledOperator();
			this.OpisControl = new DevExpress.XtraEditors.MemoEdit();
			this.NazwaControl = new DevExpress.XtraEditors.TextEdit();
			this.KodWgEanControl = new SELTENIX.Core.Controls.AutoComplete.AutoCompleteTextEditor();
			this.BindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.extendedErrorProvider = new SELTENIX.Core.Controls.Controls.ExtendedErrorProvider(this.components);
			((System.ComponentModel.ISupportInitialize)(this.OpisControl.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.NazwaControl.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.KodWgEanControl.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.BindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.extendedErrorProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// OpisControl
			// 
			this.OpisControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "Opis", true));
			this.OpisControl.Location = new System.Drawing.Point(239, 234);
			this.OpisControl.Name = "OpisControl";
			this.OpisControl.Size = new System.Drawing.Size(100, 40);
			this.OpisControl.TabIndex = 17;
			// 
			// NazwaControl
			// 
			this.NazwaControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "Nazwa", true));
			this.NazwaControl.Location = new System.Drawing.Point(300, 165);
			this.NazwaControl.Name = "NazwaControl";
			this.NazwaControl.Size = new System.Drawing.Size(100, 20);
			this.NazwaControl.TabIndex = 18;
			// 
			// KodWgEanControl
			// 
			this.KodWgEanControl.BusinessBindingOperator = businessBindingOperator;
			this.KodWgEanControl.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.BindingSource, "KodWgEcod", true));
			this.KodWgEanControl.EmptyResultsOperator = null;
			this.KodWgEanControl.ExtraActionsOperator = null;
			this.KodWgEanControl.IsAccepting = false;
			this.KodWgEanControl.IsValidating = false;
			this.KodWgEanControl.Location = new System.Drawing.Point(188, 93);
			this.KodWgEanControl.Name = "KodWgEanControl";
			this.KodWgEanControl.Properties.AcceptLookupText = false;
			this.KodWgEanControl.Properties.ActLikePopupLink = false;
			this.KodWgEanControl.Properties.BusinessBindingOperator = businessBindingOperator;
			this.KodWgEanControl.Properties.CustomReadOnly = false;
			this.KodWgEanControl.Properties.CustomValidationFirst = false;
			this.KodWgEanControl.Properties.ExtraActionsOperator = null;
			this.KodWgEanControl.Properties.QueryOperator = null;
			this.KodWgEanControl.QueryOperator = null;
			this.KodWgEanControl.ResultsViewOperator = null;
			this.KodWgEanControl.Size = new System.Drawing.Size(265, 20);
			this.KodWgEanControl.TabIndex = 20;
			this.KodWgEanControl.UniqueId = null;
			validationCancelledOperator.Editor = this.KodWgEanControl;
			this.KodWgEanControl.ValidationCancelledOperator = validationCancelledOperator;
			// 
			// BindingSource
			// 
			this.BindingSource.DataSource = typeof(SELTENIX.ERP.Mag.BO.sloJednostkaMiary);
			// 
			// extendedErrorProvider
			// 
			this.extendedErrorProvider.ContainerControl = this;
			this.extendedErrorProvider.DataSource = this.BindingSource;
			// 
			// sloJednostkaMiaryEditorControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.KodWgEanControl);
			this.Controls.Add(this.NazwaControl);
			this.Controls.Add(this.OpisControl);
			this.Name = "sloJednostkaMiaryEditorControl";
			this.Size = new System.Drawing.Size(579, 509);
			((System.ComponentModel.ISupportInitialize)(this.OpisControl.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.NazwaControl.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.KodWgEanControl.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.BindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.extendedErrorProvider)).EndInit();
			this.ResumeLayout(false);
		}

		public sloJednostkaMiaryEditorControl() {
			InitializeComponent();
			// Runs after InitializeComponent, so the presenter gets a view whose controls and
			// BindingSource already exist.
			_presenter = new sloJednostkaMiaryEditorPresenter(this);
		}

		public void Created() {
			InitLookups();
		}

		void InitLookups() {
			// Seven fixed codes become the KodWgEan editor's choices, and its Text is bound to
			// KodWgEcod.
			string[] kodWgEcod = new string[] {"MTR",
				"MTK",
				"KGM",
				"LTR",
				"PCE",
				"PR",
				"TNE"
			};

			Common.MakeSelectFromStrings(KodWgEanControl.Properties, kodWgEcod, true);
			}

		public IList<Control> TransferrableControls {
			get { return null; }
		}

		public IPresenter IPresenter { get { return _presenter; } }

		BindingSource IBindingSourceContainer.BindingSource { get { return BindingSource; } }
	}
}
