/*
 * Hosts the editor for a magLokalizacja record: the designer part binds the symbol, name,
 * description and sales-point lookup fields to BindingSource, and the constructor creates the
 * presenter and has it configure the lookup. The address sub-control is wired only later, in
 * Shown, once the presenter's AfterShow runs and its Scope is set.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using SELTENIX.Core.Client.Business.Interfaces;
using SELTENIX.Core.Client.Interfaces;
using SELTENIX.ERP.Mag.BO;
using SELTENIX.ERP.Mag.Client.Lookups;
using SELTENIX.Core.Controls.AutoComplete;
using SELTENIX.ERP.Mag.Client.Editors.UserControls;

namespace SELTENIX.ERP.Mag.WinForms
{
    [EditorControl(ScopedType = typeof(magLokalizacja))]
    public partial class magLokalizacjaEditorControl : UserControl, ITransferrableView, IView, IBindingSourceContainer
    {
        magLokalizacjaEditorPresenter _presenter;

        public magLokalizacjaEditorControl()
        {
            InitializeComponent();

            // The presenter must exist before InitLookups, which calls it with the lookup editor's
            // Properties; those Properties are only created by InitializeComponent above.
            _presenter = new magLokalizacjaEditorPresenter(this);            

            InitBindings();
            InitLookups();            
        }
            

        private void InitLookups()
        {
            // lookups
            _presenter.InitLookupPunktSprzedazy(LokalizacjaSprzedazyControl.Properties);
        }

        void InitBindings()
        {
        }

        #region ITransferrableView Members

        public IList<Control> TransferrableControls
        {
            get { return null; }
        }

        #endregion

        #region IView Members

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
                return BindingSource;
            }
        }

        #endregion


        /// <summary>
        /// Called from the presenter's AfterShow; binds adresControl to the wspAdres member of
        /// BindingSource and lays it out from the presenter's Scope, so Scope must be assigned
        /// before this runs.
        /// </summary>
        internal void Shown()
        {
            adresControl.InitBindings(BindingSource, "wspAdres");
            adresControl.InitLayout(_presenter.Scope);
        }
    }
}
