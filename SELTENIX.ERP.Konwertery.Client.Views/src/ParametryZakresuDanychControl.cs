/*
 * Shows data range parameters in a params tree. The object comes in through SetParams, and the
 * tree is keyed by the presenter scope's configuration name before it receives that object.
 */
using System.Collections.Generic;
using System.Windows.Forms;

using SELTENIX.Core.Client.Interfaces;

namespace SELTENIX.ERP.Konwertery.Client.Views
{
    [FormControl(Name = "ParametryZakresuDanych",
        Description = "FormDescription",
        Presenter = typeof(ParametryZakresuDanychPresenter),
        InputElements = "InputFormElements")]
    public partial class ParametryZakresuDanychControl : UserControl, ITransferrableView, IView
	{
		ParametryZakresuDanychPresenter _presenter;
        public BindingSource BindingSource;

		public ParametryZakresuDanychControl()
		{
			InitializeComponent();
			_presenter = new ParametryZakresuDanychPresenter(this);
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
