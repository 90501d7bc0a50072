/*
 * Edits one financial document item by binding an amount field, a settlement check box and a
 * payment title autocomplete to a hanPozycjaDokumentuFinansowego through BindingSource. The
 * constructor builds the controls and the presenter and applies the n2 format to the amount. The
 * title lookup is set up later, in Created, by the presenter. The settlement box can be cleared
 * but not set, because checking it is cancelled.
 */
using System.Collections.Generic;
using System.Windows.Forms;

using SELTENIX.Core.Client.Business.Interfaces;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Controls;
using SELTENIX.Core.Controls.AutoComplete;
using SELTENIX.Core.Controls.Helpers;

namespace SELTENIX.ERP.Mag.WinForms.Views
{
    [EditorControl(ScopedType = typeof(BO.hanPozycjaDokumentuFinansowego))]
    public partial class hanPozycjaDokumentuFinansowegoEditorControl : UserControl, ITransferrableView, IBindingSourceContainer
	{
        hanPozycjaDokumentuFinansowegoEditorPresenter _presenter;

        public hanPozycjaDokumentuFinansowegoEditorControl()
        {
            InitializeComponent();

            _presenter = new hanPozycjaDokumentuFinansowegoEditorPresenter(this);

            InitFormats();
        }

        /// <summary>
        /// The lookup is set up here rather than in the constructor, so it runs only once the
        /// framework reports the control as created.
        /// </summary>
        public void Created() { InitLookups(); }

        #region Formats

		private void InitFormats()
		{
			FormattingHelper.ApplyFormat(null, "n2", KwotaControl);
		}

        #endregion

        #region Lookups

        private void InitLookups()
        {
            _presenter.InitRozrachunekLookup(TytulPlatnosciControl.Properties);
        }

        #endregion

        #region ITransferrableView

        public IList<Control> TransferrableControls{get { return null; }}

        #endregion

        #region IView

        public IPresenter IPresenter {get { return _presenter; }}

        #endregion

        BindingSource IBindingSourceContainer.BindingSource { get { return BindingSource; } }

        private void RozliczenieControl_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            var pozycja = BindingSource.Current as BO.hanPozycjaDokumentuFinansowego;
            // A change to checked is cancelled and the box keeps its value. Unchecking writes
            // false straight to the current item instead of waiting for the binding to push it.
            if ((bool)e.NewValue)
                e.Cancel = true;
            else
                pozycja.Rozliczenie = (bool)e.NewValue;
        }
    }
}
