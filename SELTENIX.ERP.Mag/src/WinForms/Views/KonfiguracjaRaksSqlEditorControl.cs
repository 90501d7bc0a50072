/*
 * Editor view registered for KonfiguracjaRaksSql objects. The constructor builds the designer
 * controls and then hands itself to a KonfiguracjaRaksSqlEditorPresenter, which is exposed through
 * IPresenter. IBindingSourceContainer exposes the designer's BindingSource field, which binds the
 * editors to KonfiguracjaRaksSql properties.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using SELTENIX.Core.Client.Business.Interfaces;
using SELTENIX.ERP.Mag.BO;
using SELTENIX.Core.Client.Interfaces;



namespace SELTENIX.ERP.Mag.WinForms.Views
{
    [EditorControl(ScopedType = typeof(KonfiguracjaRaksSql))]
    public partial class KonfiguracjaRaksSqlEditorControl :
        UserControl, ITransferrableView, IBindingSourceContainer
    {
        public KonfiguracjaRaksSqlEditorControl()
        {
            InitializeComponent();
            // Created after InitializeComponent, so the view it receives already has its controls
            // and BindingSource.
            _presenter = new KonfiguracjaRaksSqlEditorPresenter(this);
        }

        public System.Collections.Generic.IList<System.Windows.Forms.Control> TransferrableControls { get { return null; } }

        private KonfiguracjaRaksSqlEditorPresenter _presenter;
        public Core.Client.Interfaces.IPresenter IPresenter { get { return _presenter; } }
        #region Implementacja interfejsu IBindingSourceContainer
        System.Windows.Forms.BindingSource SELTENIX.Core.Client.Interfaces.IBindingSourceContainer.BindingSource
        {
            get
            {
                return this.BindingSource;
            }
        }
        #endregion Implementacja interfejsu IBindingSourceContainer
    }
}
