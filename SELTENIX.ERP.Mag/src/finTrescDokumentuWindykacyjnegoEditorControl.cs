/*
 * Editor view for a dunning document text, bound through BindingSource to
 * finTrescDokumentuWindykacyjnego and paired with its own presenter.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Client.Business.Interfaces;


namespace SELTENIX.ERP.Mag
{
    [EditorControl(ScopedType=typeof(BO.finTrescDokumentuWindykacyjnego))]
    public partial class finTrescDokumentuWindykacyjnegoEditorControl : UserControl, ITransferrableView, IBindingSourceContainer
    {
        finTrescDokumentuWindykacyjnegoEditorPresenter _presenter;
        public finTrescDokumentuWindykacyjnegoEditorControl()
        {
            // Components are created first, so BindingSource already exists when the presenter
            // receives the view.
            InitializeComponent();

            _presenter = new finTrescDokumentuWindykacyjnegoEditorPresenter(this);
        }

        public IList<Control> TransferrableControls
        {
            // No controls are offered for transfer.
            get { return null; }
        }

        public IPresenter IPresenter
        {
            get { return _presenter; }
        }


        /// <summary>
        /// Explicit implementation that exposes the designer-created BindingSource field to callers
        /// using the interface.
        /// </summary>
        BindingSource IBindingSourceContainer.BindingSource
        {
            get
            {
                return BindingSource;
            }
        }
    }
}
