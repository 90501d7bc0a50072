/*
 * Editor control for sloFunduszPromocji objects: the constructor builds the designer controls,
 * creates a presenter that receives this view, lets it set up the calculation-method lookup, and
 * formats the rate editor as "n4". The presenter and the designer's BindingSource are exposed
 * through the implemented interfaces.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Client.Business.Interfaces;
using SELTENIX.Core.Controls;
using Csla;
using SELTENIX.ERP.Mag.BO;
using SELTENIX.Core.Controls.Helpers;
namespace SELTENIX.ERP.Mag.WinForms
{
	[EditorControlAttribute(ScopedType = typeof(sloFunduszPromocji))]
	public partial class sloFunduszPromocjiEditorControl : UserControl, ITransferrableView, IView, IBindingSourceContainer
	{
		sloFunduszPromocjiEditorPresenter _presenter;

		public sloFunduszPromocjiEditorControl()
		{
			InitializeComponent();
			_presenter = new sloFunduszPromocjiEditorPresenter(this);

			// Must follow InitializeComponent, which creates SposobNaliczaniaControl; called
			// earlier, it would be null.
			_presenter.InitLookupSposobNaliczania(SposobNaliczaniaControl.Properties);
			FormattingHelper.ApplyFormat(null, "n4", WartoscNaliczaniaControl);
		}

		#region ITransferrableView Members
		/// <summary>
		/// Returns null, not an empty list.
		/// </summary>
		public IList<Control> TransferrableControls { get { return null; } }
		#endregion
  
        #region IView Members
        public IPresenter IPresenter { get { return _presenter; } }
        #endregion

        #region IBindingSourceContainer Members
        BindingSource IBindingSourceContainer.BindingSource { get { return this.BindingSource; } }
        #endregion
	}
}
