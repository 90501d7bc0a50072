/*
 * Editor for a finStopienWezwaniaDoZaplaty record. Four editors bind through BindingSource to
 * Nazwa, TrescNaglowka, TrescNad and TrescPod, and the error provider reads the same source. The
 * presenter is created after the controls and receives this view.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using SELTENIX.ERP.Mag.BO;
using SELTENIX.Core.Controls;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Client.Business.Interfaces;
using SELTENIX.Core.Controls.Controls;
using SELTENIX.Core.Controls.AutoComplete;

namespace SELTENIX.ERP.Mag.WinForms
{
	[EditorControl(ScopedType = typeof(finStopienWezwaniaDoZaplaty))]
	public class finStopienWezwaniaDoZaplatyEditorControl : UserControl, ITransferrableView, IView, IBindingSourceContainer
	{
		public BindingSource BindingSource;
		private TextEdit NazwaControl;
		private TextEdit TrescNaglowkaControl;
		public AutoCompleteTextEditor TekstNadControl;
		public AutoCompleteTextEditor TekstPodControl;
		private ExtendedErrorProvider extendedErrorProvider;
		private IContainer components = null;

		private finStopienWezwaniaDoZaplatyEditorPresenter _presenter;

		public finStopienWezwaniaDoZaplatyEditorControl()
		{
			InitializeComponent();
			// Built after InitializeComponent, so the editors already exist when the presenter
			// receives this view.
			_presenter = new finStopienWezwaniaDoZaplatyEditorPresenter(this);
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
			components = new Container();
			Label nazwaLabel;
			Label trescNaglowkaLabel;
			BusinessBindingOperator tekstNadBindingOperator = new BusinessBindingOperator();
			ValidationCancelledOperator tekstNadValidationCancelledOperator = new ValidationCancelledOperator();
			BusinessBindingOperator tekstPodBindingOperator = new BusinessBindingOperator();
			ValidationCancelledOperator tekstPodValidationCancelledOperator = new ValidationCancelledOperator();
			TekstNadControl = new AutoCompleteTextEditor();
			TekstPodControl = new AutoCompleteTextEditor();
			NazwaControl = new TextEdit();
			TrescNaglowkaControl = new TextEdit();
			extendedErrorProvider = new ExtendedErrorProvider(components);
			BindingSource = new BindingSource(components);
			nazwaLabel = new Label();
			trescNaglowkaLabel = new Label();
			((ISupportInitialize)TekstNadControl.Properties).BeginInit();
			((ISupportInitialize)TekstPodControl.Properties).BeginInit();
			((ISupportInitialize)NazwaControl.Properties).BeginInit();
			((ISupportInitialize)TrescNaglowkaControl.Properties).BeginInit();
			((ISupportInitialize)extendedErrorProvider).BeginInit();
			((ISupportInitialize)BindingSource).BeginInit();
			SuspendLayout();
			// 
			// nazwaLabel
			// 
			nazwaLabel.AutoSize = true;
			nazwaLabel.Location = new Point(131, 57);
			nazwaLabel.Name = "nazwaLabel";
			nazwaLabel.Size = new Size(43, 13);
			nazwaLabel.TabIndex = 0;
			nazwaLabel.Text = "Nazwa:";
			// 
			// trescNaglowkaLabel
			// 
			trescNaglowkaLabel.AutoSize = true;
			trescNaglowkaLabel.Location = new Point(144, 117);
			trescNaglowkaLabel.Name = "trescNaglowkaLabel";
			trescNaglowkaLabel.Size = new Size(88, 13);
			trescNaglowkaLabel.TabIndex = 2;
			trescNaglowkaLabel.Text = "Tresc Naglowka:";
			// 
			// TekstNadControl
			// 
			TekstNadControl.BusinessBindingOperator = tekstNadBindingOperator;
			TekstNadControl.DataBindings.Add(new Binding("EditValue", BindingSource, "TrescNad", true));
			TekstNadControl.EmptyResultsOperator = null;
			TekstNadControl.ExtraActionsOperator = null;
			TekstNadControl.IsAccepting = false;
			TekstNadControl.IsValidating = false;
			TekstNadControl.Location = new Point(138, 244);
			TekstNadControl.Name = "TekstNadControl";
			TekstNadControl.Properties.AcceptLookupText = false;
			TekstNadControl.Properties.ActLikePopupLink = false;
			TekstNadControl.Properties.BusinessBindingOperator = tekstNadBindingOperator;
			TekstNadControl.Properties.CustomReadOnly = false;
			TekstNadControl.Properties.CustomValidationFirst = false;
			TekstNadControl.Properties.ExtraActionsOperator = null;
			TekstNadControl.Properties.QueryOperator = null;
			TekstNadControl.QueryOperator = null;
			TekstNadControl.ResultsViewOperator = null;
			TekstNadControl.Size = new Size(265, 20);
			TekstNadControl.TabIndex = 8;
			TekstNadControl.UniqueId = null;
			tekstNadValidationCancelledOperator.Editor = TekstNadControl;
			TekstNadControl.ValidationCancelledOperator = tekstNadValidationCancelledOperator;
			// 
			// TekstPodControl
			// 
			TekstPodControl.BusinessBindingOperator = tekstPodBindingOperator;
			TekstPodControl.DataBindings.Add(new Binding("EditValue", BindingSource, "TrescPod", true));
			TekstPodControl.EmptyResultsOperator = null;
			TekstPodControl.ExtraActionsOperator = null;
			TekstPodControl.IsAccepting = false;
			TekstPodControl.IsValidating = false;
			TekstPodControl.Location = new Point(138, 328);
			TekstPodControl.Name = "TekstPodControl";
			TekstPodControl.Properties.AcceptLookupText = false;
			TekstPodControl.Properties.ActLikePopupLink = false;
			TekstPodControl.Properties.BusinessBindingOperator = tekstPodBindingOperator;
			TekstPodControl.Properties.CustomReadOnly = false;
			TekstPodControl.Properties.CustomValidationFirst = false;
			TekstPodControl.Properties.ExtraActionsOperator = null;
			TekstPodControl.Properties.QueryOperator = null;
			TekstPodControl.QueryOperator = null;
			TekstPodControl.ResultsViewOperator = null;
			TekstPodControl.Size = new Size(265, 20);
			TekstPodControl.TabIndex = 9;
			TekstPodControl.UniqueId = null;
			tekstPodValidationCancelledOperator.Editor = TekstPodControl;
			TekstPodControl.ValidationCancelledOperator = tekstPodValidationCancelledOperator;
			// 
			// NazwaControl
			// 
			NazwaControl.DataBindings.Add(new Binding("EditValue", BindingSource, "Nazwa", true));
			NazwaControl.Location = new Point(180, 54);
			NazwaControl.Name = "NazwaControl";
			NazwaControl.Size = new Size(100, 20);
			NazwaControl.TabIndex = 1;
			// 
			// TrescNaglowkaControl
			// 
			TrescNaglowkaControl.DataBindings.Add(new Binding("EditValue", BindingSource, "TrescNaglowka", true));
			TrescNaglowkaControl.Location = new Point(238, 114);
			TrescNaglowkaControl.Name = "TrescNaglowkaControl";
			TrescNaglowkaControl.Size = new Size(100, 20);
			TrescNaglowkaControl.TabIndex = 3;
			// 
			// extendedErrorProvider
			// 
			extendedErrorProvider.ContainerControl = this;
			extendedErrorProvider.DataSource = BindingSource;
			// 
			// BindingSource
			// 
			BindingSource.DataSource = typeof(finStopienWezwaniaDoZaplaty);
			// 
			// finStopienWezwaniaDoZaplatyEditorControl
			// 
			AutoScaleDimensions = new SizeF(6F, 13F);
			AutoScaleMode = AutoScaleMode.Font;
			Controls.Add(TekstPodControl);
			Controls.Add(TekstNadControl);
			Controls.Add(trescNaglowkaLabel);
			Controls.Add(TrescNaglowkaControl);
			Controls.Add(nazwaLabel);
			Controls.Add(NazwaControl);
			Name = "finStopienWezwaniaDoZaplatyEditorControl";
			Size = new Size(540, 509);
			((ISupportInitialize)TekstNadControl.Properties).EndInit();
			((ISupportInitialize)TekstPodControl.Properties).EndInit();
			((ISupportInitialize)NazwaControl.Properties).EndInit();
			((ISupportInitialize)TrescNaglowkaControl.Properties).EndInit();
			((ISupportInitialize)extendedErrorProvider).EndInit();
			((ISupportInitialize)BindingSource).EndInit();
			ResumeLayout(false);
			PerformLayout();
		}

		private void InitLookups()
		{
			// Each auto-complete editor gets its lookup from the presenter, keyed "nad" or "pod".
			_presenter.InitLookupTresc(TekstNadControl.Properties, "nad");
			_presenter.InitLookupTresc(TekstPodControl.Properties, "pod");
		}

		public IList<Control> TransferrableControls
		{
			// Returns null, so this view offers no transferrable controls.
			get { return null; }
		}

		public IPresenter IPresenter
		{
			get { return _presenter; }
		}

		BindingSource IBindingSourceContainer.BindingSource
		{
			get { return BindingSource; }
		}

		/// <summary>
		/// The two auto-complete lookups are set up only here, not in the constructor.
		/// </summary>
		internal void Created()
		{
			InitLookups();
		}
	}
}
