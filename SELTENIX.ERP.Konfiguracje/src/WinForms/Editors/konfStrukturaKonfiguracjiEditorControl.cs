/*
 * Hosts an editor for a konfStrukturaKonfiguracji object, whose designer part binds each input to
 * BindingSource. The constructor builds the controls, creates the presenter with this view, then
 * lets it set up the two autocomplete lookups; the presenter is exposed through IView.
 */
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.ERP.Konfiguracje.BO;
using SELTENIX.ERP.Konfiguracje.WinForms.Editors;
using SELTENIX.Core.Client.Business.Interfaces;
using System.Collections.Generic;
using System.Windows.Forms;

namespace SELTENIX.ERP.Konfiguracje.WinForms.Editors
{
    [EditorControl(ScopedType = typeof(konfStrukturaKonfiguracji))]
	public partial class konfStrukturaKonfiguracjiEditorControl : UserControl, ITransferrableView, IView, IBindingSourceContainer
	{
		#region Contructors

		public konfStrukturaKonfiguracjiEditorControl()
		{
			InitializeComponent();
			_presenter = new konfStrukturaKonfiguracjiEditorPresenter(this);
			// Must follow presenter creation, since InitLookups calls into _presenter.
			InitLookups();
		}

		private void InitLookups ()
		{
            _presenter.InitTypKontroleraLookup(typKontroleraControl.Properties);
            _presenter.InitTypWartosciLookup(typWartosciControl.Properties);
		}

		#endregion

        #region ITransferrableView Members

		public IList<System.Windows.Forms.Control> TransferrableControls
		{
			// Returns null rather than an empty list, so callers must handle null.
			get { return null; }
		}

        #endregion

        #region IView Members

		public IPresenter IPresenter
		{
			get { return this._presenter; }
		}

        #endregion

        #region IBindingSourceContainer Members

		/// <summary>
		/// Explicit implementation that returns the public designer field of the same name.
		/// </summary>
		BindingSource IBindingSourceContainer.BindingSource
		{
			get { return this.BindingSource; }
		}

        #endregion

        #region Fields

		private konfStrukturaKonfiguracjiEditorPresenter _presenter;

        #endregion
    }
}
