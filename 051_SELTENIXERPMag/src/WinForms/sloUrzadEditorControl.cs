using System.Collections.Generic;
using System.Windows.Forms;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.ERP.Mag.BO;

namespace SELTENIX.ERP.Mag.WinForms
{
    /// <summary>
    /// Edytor urzędu (sloUrzad): the view its presenter (sloUrzadEditorPresenter) opens with, which no
    /// file of the first commit holds; only the members the presenter uses.
    /// </summary>
    [Core.Client.Business.Interfaces.EditorControl(ScopedType = typeof(sloUrzad))]
    public partial class sloUrzadEditorControl : UserControl, ITransferrableView, IBindingSourceContainer
    {
        private sloUrzadEditorPresenter _presenter;

        public sloUrzadEditorControl()
        {
            InitializeComponent();
            _presenter = new sloUrzadEditorPresenter(this);
        }

        public IList<Control> TransferrableControls
        {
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

        internal void Created()
        {
        }

        internal void Shown()
        {
        }
    }
}
