/*
 * Compact editor control for konKontrahent objects, registered in the designer under the key Mini.
 * The constructor builds the controls, then creates the presenter for this view. Transferrable
 * controls are computed from the control's direct children.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using SELTENIX.Core.Client.Interfaces;

namespace SELTENIX.ERP.Mag.WinForms
{
    public partial class konKontrahentEditorControlMini : UserControl, ITransferrableView, IBindingSourceContainer
    {
        #region constructor


        public konKontrahentEditorControlMini()
        {
            this.InitializeComponent();

            _presenter = new konKontrahentEditorPresenterMini(this);
        }

        #endregion

        #region ITransferrableView Members

        public IList<Control> TransferrableControls
        {
            get
            {
                // A new list is built on every read.
                List<Control> controls = new List<Control>();
                foreach (object control in this.Controls)
                {
                    // Labels are skipped, so of the fourteen direct children only the seven
                    // editors are returned, in Controls order, starting with kodPocztowyTextEdit.
                    if (!(control is Label))
                        controls.Add((Control)control);
                }
                return controls;
            }
        }

        #endregion

        #region IEditorControl Members

        private konKontrahentEditorPresenterMini _presenter;


        public IPresenter IPresenter
        {
            get
            {
                return _presenter;
            }
        }

        BindingSource IBindingSourceContainer.BindingSource
        {
            get
            {
                return this.BindingSource;
            }
        }

        #endregion

    }
}
