/*
 * Editor view for a crmKalendarz record. The constructor builds the designer controls, creates the
 * presenter, and has it set up the Google account lookup and the autocomplete editor for the user
 * column of the calendar-users grid. BeforeShow then binds the Enabled state of the Outlook
 * controls to SynchroOutlook and of the Google controls to SynchroGoogle. As a result, ticking
 * either checkbox enables or disables its group at once.
 */
using System.Collections.Generic;
using System.Windows.Forms;

using DevExpress.XtraGrid.Columns;

using SELTENIX.Core.Client.Business.Interfaces;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Controls.AutoComplete;

using SELTENIX.ERP.CRM.BO;
using DevExpress.XtraEditors.Repository;

namespace SELTENIX.ERP.CRM.Client
{
	[EditorControl(ScopedType = typeof(crmKalendarz))]
	public partial class crmKalendarzEditorControl : UserControl, ITransferrableView, IView, IBindingSourceContainer
	{
		private crmKalendarzEditorPresenter _presenter;

		public crmKalendarzEditorControl()
		{
			InitializeComponent();
			_presenter = new crmKalendarzEditorPresenter(this);
			_presenter.InitLookupKontoGoogle(KontoGoogleControl.Properties);
			AutoCompleteRepositoryItem ari = new AutoCompleteRepositoryItem();
			_presenter.InitLookupUzytkownik(ari);
			// The item is registered with the grid and then set as the in-place editor of the
			// Uzytkownik column.
			crmKalendarzUzytkownikasGridControl.RepositoryItems.Add(ari);
			colUzytkownik.ColumnEdit = ari;
		}

		#region View Embedding

		internal void BeforeShow()
		{
			// Call this once per instance, because a second call would bind each control's Enabled
			// property a second time.
			AddBinding("Enabled", "SynchroOutlook", KalendarzOutlookControl, OutlokExportControl, OutlookImportControl, OutlookFullControl);
			AddBinding("Enabled", "SynchroGoogle", KontoGoogleControl, GoogleUriControl);
		}

		private void AddBinding(string propertyName, string dataMember, params Control[] controls)
		{
			foreach (Control control in controls)
			{
				// Each control needs its own Binding object. OnPropertyChanged pushes every change
				// straight through, so the Enabled state follows the bound flag without waiting
				// for validation.
				Binding binding = new Binding(propertyName, BindingSource, dataMember, true, DataSourceUpdateMode.OnPropertyChanged);
				control.DataBindings.Add(binding);
			}
		}

		#endregion

		#region IView implementation

		public IList<Control> TransferrableControls
		{
			get { return null; }
		}

		/// <summary>
		/// Implements <see cref="IView.IPresenter"/>.
		/// </summary>
		public IPresenter IPresenter
		{
			get { return _presenter; }
		}

		BindingSource IBindingSourceContainer.BindingSource
		{
			get { return BindingSource; }
		}

		#endregion
	}
}
