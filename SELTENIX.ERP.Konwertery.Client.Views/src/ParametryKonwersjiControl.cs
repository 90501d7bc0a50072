/*
 * Shows conversion parameters in a params tree. The object comes in through SetParams, and the
 * tree is keyed by the presenter scope's configuration name before it receives that object.
 */
using System.Collections.Generic;
using System.Windows.Forms;

using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Client;
namespace SELTENIX.ERP.Konwertery.Client.Views
{
    [FormControl(Name = "ParametryKonwersji",
        Description = "FormDescription",
        Presenter = typeof(ParametryKonwersjiPresenter),
        InputElements = "InputFormElements")]
    public partial class ParametryKonwersjiControl : UserControl, ITransferrableView, IView
	{
        ParametryKonwersjiPresenter _presenter;
        public BindingSource BindingSource;
        public ParametryKonwersjiControl()
		{
			InitializeComponent();
			_presenter = new ParametryKonwersjiPresenter(this);
		}

		#region ITransferrableView Members

		public IList<Control> TransferrableControls
		{
			// Returns null, so no controls are offered for transfer.
			get { return null; }
		}

		#endregion

		#region IView Members

		public IPresenter IPresenter
		{
			get { return _presenter; }
		}

		#endregion

        internal void SetParams(object pars)
        {
            // The key comes from the presenter's Scope, so Scope must be assigned before SetParams
            // is called, and it is set before the source is given to the tree.
            paramsTree.ConfigurationKey = _presenter.Scope.ConfigurationName;
            paramsTree.SetSourceStructured(pars);
		}
	}
}
