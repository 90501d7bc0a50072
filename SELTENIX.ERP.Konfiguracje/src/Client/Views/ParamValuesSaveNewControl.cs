/*
 * Collects the name and the shared and default flags for a new saved value set. A text box and two
 * checkboxes are bound to Name, ForAll and Default through one BindingSource, and an error
 * provider reads the same source. The constructor builds the controls and then the presenter named
 * in the FormControl attribute. AfterShow uses the presenter's scope to lock the shared checkbox
 * and localize the captions. The internal getters read the editors directly rather than the bound
 * object.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using SELTENIX.ERP.Konfiguracje.BO;
using SELTENIX.ERP.Konfiguracje.Client.Views.Helpers;
using DevExpress.XtraEditors.DXErrorProvider;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Controls.Controls;
using SELTENIX.Core.Interfaces;
using DevExpress.XtraEditors;
namespace SELTENIX.ERP.Konfiguracje.Client.Views
{
	/// <summary>
	/// The attribute names ParamValuesSaveNewPresenter as presenter, the presenter the
	/// constructor creates.
	/// </summary>
	[SELTENIX.Core.Client.Interfaces.FormControl( Name="ParamValuesSaveNew", Description="FormDescription", Presenter=typeof(ParamValuesSaveNewPresenter), InputElements="InputFormElements")]
	public class ParamValuesSaveNewControl : UserControl, ITransferrableView
	{
		ParamValuesSaveNewPresenter _presenter;
		/// <summary>
		/// The designer gives it only the ParamValueHeaderWrapper type, so the bindings know the
		/// property names but show no data until a real object is assigned; the error provider
		/// reads its errors from this same source.
		/// </summary>
		public System.Windows.Forms.BindingSource BindingSource;
		private TextEdit valueSetNameControl;
		private CheckEdit dlaWszystkichControl;
		private CheckEdit cbDomyslny;
		private ExtendedErrorProvider extendedErrorProvider;
		private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// Static keys shared by all instances; PL holds the Polish text, and AfterShow localizes
		/// both keys for the scope's configuration.
		/// </summary>
		public static LocalizationKey lkDlaWszystkichUzytkownikow = new LocalizationKey( "SELTENIX.ERP.Konfiguracje") { PurposeEnum = LocalizationPurposeEnum.BusinessPropertyHeader, Key = "DlaWszystkichUzytkownikow", PL="Dla wszystkich użytkowników"};
		public static LocalizationKey lkDomyslny = new LocalizationKey( "SELTENIX.ERP.Konfiguracje") { PurposeEnum = LocalizationPurposeEnum.BusinessPropertyHeader, Key = "Domyslny", PL="Domyślny"};


		public ParamValuesSaveNewControl()
		{
			InitializeComponent();
			// The presenter is created after InitializeComponent so the controls it reads from the
			// view already exist.
			_presenter = new ParamValuesSaveNewPresenter(this);
		}
		public IList<Control> TransferrableControls
		{
			// Returns null: no controls are listed for transfer.
			get { return null; }
		}

		public IPresenter IPresenter
		{
			get { return _presenter; }
		}

		internal string GetNowaNazwa()
		{
			return valueSetNameControl.Text;
		}

		internal bool GetNowaDlaWszystkich()
		{
			return dlaWszystkichControl.Checked;
		}

		internal void AfterShow()
		{
			// Without a "CanForAll" element the shared checkbox stays enabled; only an explicit
			// false disables it.
			if (_presenter.Scope.Elements.ContainsKey("CanForAll"))
			{
				// The unboxing cast throws if the element holds anything but a bool.
				if (!((bool)_presenter.Scope.Elements["CanForAll"]))
					_presenter.Scope.ViewForm.SetEnabled(dlaWszystkichControl, false, "NoAccess");
			}
			// Captions are replaced with localized text for the scope's configuration, overriding
			// the Polish designer captions.
			cbDomyslny.Text = ((LocalizationKey)lkDomyslny).Localize(_presenter.Scope.ConfigurationName);
			dlaWszystkichControl.Text = ((LocalizationKey)lkDlaWszystkichUzytkownikow).Localize(_presenter.Scope.ConfigurationName);
		}

		/// <summary>
		/// Returns a non-null value at all times, since CheckEdit.Checked is a plain bool.
		/// </summary>
		internal bool? GetDomyslna()
		{
			return cbDomyslny.Checked;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.valueSetNameControl = new DevExpress.XtraEditors.TextEdit();
			this.dlaWszystkichControl = new DevExpress.XtraEditors.CheckEdit();
			this.cbDomyslny = new DevExpress.XtraEditors.CheckEdit();
			this.BindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.extendedErrorProvider = new SELTENIX.Core.Controls.Controls.ExtendedErrorProvider(this.components);
			((System.ComponentModel.ISupportInitialize)(this.valueSetNameControl.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dlaWszystkichControl.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cbDomyslny.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.BindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.extendedErrorProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// valueSetNameControl
			// 
			this.valueSetNameControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "Name", true));
			this.valueSetNameControl.Location = new System.Drawing.Point(152, 38);
			this.valueSetNameControl.Name = "valueSetNameControl";
			this.valueSetNameControl.Size = new System.Drawing.Size(100, 20);
			this.valueSetNameControl.TabIndex = 14;
			// 
			// dlaWszystkichControl
			// 
			this.dlaWszystkichControl.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "ForAll", true));
			this.dlaWszystkichControl.Location = new System.Drawing.Point(302, 41);
			this.dlaWszystkichControl.Name = "dlaWszystkichControl";
			this.dlaWszystkichControl.Properties.Caption = "Dla wszystkich użytkowników";
			this.dlaWszystkichControl.Size = new System.Drawing.Size(210, 19);
			this.dlaWszystkichControl.TabIndex = 15;
			// 
			// cbDomyslny
			// 
			this.cbDomyslny.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.BindingSource, "Default", true));
			this.cbDomyslny.Location = new System.Drawing.Point(302, 75);
			this.cbDomyslny.Name = "cbDomyslny";
			this.cbDomyslny.Properties.Caption = "Domyślny";
			this.cbDomyslny.Size = new System.Drawing.Size(210, 19);
			this.cbDomyslny.TabIndex = 16;
			// 
			// BindingSource
			// 
			this.BindingSource.DataSource = typeof(SELTENIX.ERP.Konfiguracje.Client.Views.Helpers.ParamValueHeaderWrapper);
			// 
			// extendedErrorProvider
			// 
			this.extendedErrorProvider.ContainerControl = this;
			this.extendedErrorProvider.DataSource = this.BindingSource;
			// 
			// ParamValuesSaveNewControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.cbDomyslny);
			this.Controls.Add(this.dlaWszystkichControl);
			this.Controls.Add(this.valueSetNameControl);
			this.Name = "ParamValuesSaveNewControl";
			this.Size = new System.Drawing.Size(634, 426);
			((System.ComponentModel.ISupportInitialize)(this.valueSetNameControl.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dlaWszystkichControl.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cbDomyslny.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.BindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.extendedErrorProvider)).EndInit();
			this.ResumeLayout(false);
		}
	}
}
