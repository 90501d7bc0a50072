/*
 * Editor control for a towKodKreskowy object, whose fields the designer binds through
 * BindingSource. The constructor builds the controls, then creates the presenter with this view,
 * then calls the still-empty InitFormat. The unit lookup is filled only when the host calls
 * Created. The presenter and binding source are exposed through IBindingSourceContainer.
 */
using System.Collections.Generic;
using System.Windows.Forms;

using DevExpress.XtraEditors.Repository;

using SELTENIX.Core.Client.Business.Interfaces;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.Core.Controls;

namespace SELTENIX.ERP.Mag.WinForms.Views
{
    /// <summary>
    /// Kontrolka edytora...
    /// </summary>
    [EditorControl(ScopedType = typeof(BO.towKodKreskowy))]
    public partial class towKodKreskowyEditorControl : UserControl, ITransferrableView, IBindingSourceContainer
    {
        #region Fields declaration

        towKodKreskowyEditorPresenter _presenter;        

        #endregion

        /// <summary>
        /// Konstruktor Kontrolki View.
        /// </summary>
        public towKodKreskowyEditorControl()
        {
            InitializeComponent();
            // The presenter is created after InitializeComponent, so JednostkaControl already
            // exists when Created later hands its Properties over.
            _presenter = new towKodKreskowyEditorPresenter(this);

            InitFormat();
        }

        /// <summary>
        /// Wywoływane przez form host po konstrukcji.
        /// </summary>
        public void Created()
        {
            // The lookup setup waits for Created rather than running in the constructor, so the
            // unit lookup stays empty until the host makes that call.
            InitLookups();
        }

        #region init methods

        private void InitLookups()
        {
            // The presenter receives the editor's Properties object and configures the unit lookup
            // on it.
            _presenter.InitLookupJednostkaKK(JednostkaControl.Properties);
        }

        void InitFormat()
        {
        }

        #endregion

        #region ITransferrableView members

        /// <summary>
        /// Lista controlek widoku wymagających transferu danych.
        /// </summary>
        public IList<Control> TransferrableControls
        {
            // This returns null instead of an empty list, so a caller enumerating it must check
            // for null first.
            get { return null; }
        }

        #endregion

        #region IBindingSourceContainer members

        /// <summary>
        /// Zwraca presenter powiązany z View
        /// </summary>
        public IPresenter IPresenter
        {
            get { return _presenter; }
        }

        /// <summary>
        /// This is an explicit interface implementation, so inside it the name BindingSource
        /// resolves to the public designer field rather than to this property.
        /// </summary>
        BindingSource IBindingSourceContainer.BindingSource
        {
            get { return BindingSource; }
        }

        #endregion
    }
}
