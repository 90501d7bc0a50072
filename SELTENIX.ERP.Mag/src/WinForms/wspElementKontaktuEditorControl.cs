/*
 * Edits a wspElementKontaktu: Wartosc in a text box, plus type, subtype and contact person in
 * three autocomplete editors whose Text binds to the Nazwa of the related object. The constructor
 * only builds the controls and the presenter. The presenter sets up the editors' lookups when
 * Created is called, not before.
 */
using SELTENIX.Core.Client.Business.Interfaces;
using SELTENIX.Core.Controls.Controls;
using SELTENIX.Core.Controls.Helpers;
using SELTENIX.ERP.Mag.BO;
using SELTENIX.ERP.Sys.BO;
using System.Collections.Generic;
using System.Windows.Forms;
using SELTENIX.Core.Controls.AutoComplete;
using SELTENIX.Core.Client.Interfaces;

namespace SELTENIX.ERP.Mag.WinForms
{
    [EditorControl(ScopedType = typeof(wspElementKontaktu))]
    public partial class wspElementKontaktuEditorControl : UserControl, ITransferrableView, SELTENIX.Core.Client.Interfaces.IBindingSourceContainer
    {
        private wspElementKontaktuEditorPresenter _presenter;

        public wspElementKontaktuEditorControl()
        {
            InitializeComponent();
            this._presenter = new wspElementKontaktuEditorPresenter(this);
        }

        /// <summary>
        /// This is the internal setup step after construction, and the only place InitLookups runs.
        /// </summary>
        internal void Created()
        {
            InitLookups();
        }

        private void InitLookups()
        {
            _presenter.InitLookupOsobaKontaktowaRepositoryItem(OsobaKontaktowaControl.Properties);
            _presenter.InitLookupTypElementuRepositoryItem(TypKontaktuControl.Properties);
            _presenter.InitLookupPodtypElementuRepositoryItem(RodzajKontaktuControl.Properties);
        }

        #region ITransferrableView Members

        public System.Collections.Generic.IList<System.Windows.Forms.Control> TransferrableControls
        {
            get { return null; }
        }

        public Core.Client.Interfaces.IPresenter IPresenter
        {
            get { return _presenter; }
        }
        #endregion


        System.Windows.Forms.BindingSource SELTENIX.Core.Client.Interfaces.IBindingSourceContainer.BindingSource
        {
            // Inside the class, the simple name BindingSource resolves to the designer field, not
            // to this explicit interface property, so the getter does not recurse.
            get { return BindingSource; }
        }
    }
}
