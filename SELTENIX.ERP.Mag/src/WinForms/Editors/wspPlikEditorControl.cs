/*
 * Editor control for wspPlik records. Its designer fields bind through BindingSource to Dane,
 * Opis, NazwaPliku and Sciezka, and the Sciezka field is read-only. The constructor builds the
 * controls, then creates the presenter. The presenter and binding source are exposed through the
 * framework interfaces.
 */
#region

using System;
using System.Collections.Generic;
using System.Windows.Forms;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Client.UiTargets;
using SELTENIX.Core.Interfaces;
using SELTENIX.ERP.Mag.BO;
using SELTENIX.ERP.Mag.Client.Editors.DokumentFinansowy;
using DevExpress.XtraEditors;
using SELTENIX.Core.Client.Business.Interfaces;
using System.Collections;

#endregion

namespace SELTENIX.ERP.Mag.WinForms.Editors
{
    [EditorControl(ScopedType = typeof (wspPlik))]
    public partial class wspPlikEditorControl : UserControl, ITransferrableView, IBindingSourceContainer
    {
        private wspPlikEditorPresenter _presenter;

        public wspPlikEditorControl()
        {
            // Controls and BindingSource are created before the presenter is handed this view.
            InitializeComponent();
            _presenter = new wspPlikEditorPresenter(this);
        }

        #region ITransferrableView Members

        public IList<Control> TransferrableControls
        {
            // No controls are offered for transfer; callers get null, not an empty list.
            get { return null; }
        }

        #endregion

        #region IView Members

        public IPresenter IPresenter
        {
            get { return _presenter; }
        }

        #endregion

        /// <summary>
        /// Explicit implementation returns the designer's public BindingSource field, which shares
        /// the property's name.
        /// </summary>
        BindingSource IBindingSourceContainer.BindingSource
        {
            get { return BindingSource; }
        }

        private void wspPlikEditorControl_Load(object sender, EventArgs e)
        {
        }
    }
}
