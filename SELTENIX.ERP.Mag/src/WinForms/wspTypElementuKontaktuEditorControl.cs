/*
 * Editor control for a contact element type. Its designer part binds a name box and a subtype grid
 * to one binding source. The constructor builds the controls, then creates a presenter for this
 * view, and the interface members expose that presenter and binding source.
 */
using SELTENIX.ERP.Mag.BO;
using SELTENIX.Core.Client.Business;
using SELTENIX.Core.Client.Business.Interfaces;
using SELTENIX.Core.Client.Interfaces;
using System.Collections.Generic;
using System.Windows.Forms;

namespace SELTENIX.ERP.Mag.WinForms
{
	[Core.Client.Business.Interfaces.EditorControl(ScopedType = typeof(wspTypElementuKontaktu))]
	public partial class wspTypElementuKontaktuEditorControl : UserControl, ITransferrableView, IBindingSourceContainer
	{
		private wspTypElementuKontaktuEditorPresenter _presenter;

		public wspTypElementuKontaktuEditorControl()
		{
			InitializeComponent();

			// The presenter is created after InitializeComponent, so the BindingSource field is
			// already set when it receives this view.
			_presenter = new wspTypElementuKontaktuEditorPresenter(this);
		}

		#region ITransferrableView Members

		public IList<Control> TransferrableControls
		{
			get
			{
				// Returns null rather than an empty list, so callers must handle a null result.
				return null;
			}
		}

		#endregion

		#region IView Members

		public SELTENIX.Core.Client.Interfaces.IPresenter IPresenter
		{
			get { return _presenter; }
		}

		#endregion

		#region IBindingSourceContainer Members

		BindingSource SELTENIX.Core.Client.Interfaces.IBindingSourceContainer.BindingSource
		{
			get { return this.BindingSource; }
		}

		#endregion
	}
}
