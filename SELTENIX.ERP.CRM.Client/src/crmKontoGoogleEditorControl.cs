/*
 * An editor view for crmKontoGoogle that creates its presenter and exposes the designer's
 * BindingSource to it.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using SELTENIX.Core.Client.Business.Interfaces;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.ERP.CRM.BO;

namespace SELTENIX.ERP.CRM.Client
{
	[EditorControl(ScopedType = typeof(crmKontoGoogle))]
	public partial class crmKontoGoogleEditorControl : UserControl, ITransferrableView, IView, IBindingSourceContainer
	{
		#region Main Control class
	
		public IList<Control> TransferrableControls
		{
			get
			{
				// Returns null, which means no controls are offered for transfer.
				return null;
			}
		}
		public IPresenter IPresenter
		{
			get
			{
				return _presenter;
			}
		} crmKontoGoogleEditorPresenter _presenter;
		BindingSource IBindingSourceContainer.BindingSource { get { return this.BindingSource; } }

		public crmKontoGoogleEditorControl() // Constructor
		{
			InitializeComponent();
			// The presenter is created after InitializeComponent, so BindingSource already exists
			// when it receives this view.
			_presenter = new crmKontoGoogleEditorPresenter(this);
		}
		#endregion
	}
}
